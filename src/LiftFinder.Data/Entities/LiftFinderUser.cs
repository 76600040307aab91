/*
 * Extends the ASP.NET Core Identity user with an optional link to a Kunde and with the stored
 * fields of one API key.
 */
using LiftFinder.Data.Entities.Kunden;
using Microsoft.AspNetCore.Identity;
using System;

namespace LiftFinder.Data.Entities;

public class LiftFinderUser : IdentityUser
{
    public int? KundeId { get; set; }
    public Kunde? Kunde { get; set; }

    /// <summary>
    /// The hash, prefix, protected string and three timestamps are all nullable, and nothing in the
    /// type keeps them consistent with one another.
    /// </summary>
    public byte[]? ApiKeyHash { get; set; }
    public string? ApiKeyPrefix { get; set; }
    public DateTime? ApiKeyCreatedAtUtc { get; set; }
    public DateTime? ApiKeyExpiresAtUtc { get; set; }
    public DateTime? ApiKeyLastUsedAtUtc { get; set; }
    public string? ApiKeyProtected { get; set; }
}
