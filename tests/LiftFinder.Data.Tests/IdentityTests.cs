/*
 * Checks that a user can be found by the stored hash of the API key together with its Kunde, and
 * that the ApiKeyHash index rejects duplicate hashes while it accepts any number of users with no
 * hash.
 */
using LiftFinder.Data.Entities;
using LiftFinder.Data.Entities.Kunden;
using LiftFinder.Stubs;
using Microsoft.EntityFrameworkCore;

namespace LiftFinder.Data.Tests;

public class IdentityTests
{
    [Fact]
    public void User_is_found_by_ApiKeyHash_with_its_Kunde()
    {
        using var context = SqlServerStandIn.Open();
        // A 32-byte value holding the bytes 1 through 32.
        var hash = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
        context.Users.Add(new LiftFinderUser { UserName = "mueller", Kunde = new Kunde { Firma = "Stapler Müller GmbH" }, ApiKeyHash = hash, ApiKeyPrefix = "lf_1" });
        context.SaveChanges();

        using var reader = SqlServerStandIn.Open(context);
        // The byte array is compared inside the query, so the lookup matches on the stored hash
        // value.
        var user = reader.Users.Include(u => u.Kunde).Single(u => u.ApiKeyHash == hash);

        Assert.Equal("mueller", user.UserName);
        Assert.Equal("Stapler Müller GmbH", user.Kunde!.Firma);
    }

    [Fact]
    public void ApiKeyHash_is_unique_only_where_set()
    {
        using var context = SqlServerStandIn.Open();
        // Two users without a hash save without error, so the unique rule does not apply to null
        // hashes.
        context.Users.AddRange(new LiftFinderUser { UserName = "a" }, new LiftFinderUser { UserName = "b" });
        context.SaveChanges();

        var hash = new byte[32];
        // Both users get the same array, so the second insert must break the unique index.
        context.Users.AddRange(new LiftFinderUser { UserName = "c", ApiKeyHash = hash }, new LiftFinderUser { UserName = "d", ApiKeyHash = hash });
        var error = Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        // The inner message has to name the table and column of the violated index.
        Assert.Contains("Users.ApiKeyHash", error.InnerException!.Message);
    }
}
