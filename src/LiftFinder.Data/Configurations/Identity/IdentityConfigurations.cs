/*
 * Entity Framework Core mapping classes that place the Identity role, claim, login, token and user
 * tables and the impersonation audit log in the "identity" schema. EF runs each class's Configure
 * method when it builds the model. The user mapping also links each user to a Kunde and sets
 * limits on the API key columns.
 */
using LiftFinder.Data.Entities;
using LiftFinder.Data.Entities.Kunden;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace LiftFinder.Data.Configurations.Identity;

// Maps ASP.NET Identity tables into the dedicated [identity] schema
public class IdentityRoleConfiguration : IEntityTypeConfiguration<IdentityRole>
{
    public void Configure(EntityTypeBuilder<IdentityRole> builder)
    {
        builder.ToTable("Roles", "identity");
    }
}

public class IdentityRoleClaimConfiguration : IEntityTypeConfiguration<IdentityRoleClaim<string>>
{
    public void Configure(EntityTypeBuilder<IdentityRoleClaim<string>> builder)
    {
        builder.ToTable("RoleClaims", "identity");
    }
}

public class IdentityUserLoginConfiguration : IEntityTypeConfiguration<IdentityUserLogin<string>>
{
    public void Configure(EntityTypeBuilder<IdentityUserLogin<string>> builder)
    {
        builder.ToTable("UserLogins", "identity");
    }
}

public class IdentityUserTokenConfiguration : IEntityTypeConfiguration<IdentityUserToken<string>>
{
    public void Configure(EntityTypeBuilder<IdentityUserToken<string>> builder)
    {
        builder.ToTable("UserTokens", "identity");
    }
}

public class LiftFinderUserConfiguration : IEntityTypeConfiguration<LiftFinderUser>
{
    public void Configure(EntityTypeBuilder<LiftFinderUser> builder)
    {
        builder.HasKey(e => e.Id);
        // Because WithMany below is called without a navigation, Kunde gets no collection of its
        // users.
        builder.ToTable("Users", "identity");

        // KundeId FK
        builder.HasOne<Kunde>(e => e.Kunde)
            .WithMany()
            .HasForeignKey(e => e.KundeId);

        // ApiKey columns
        builder.Property(e => e.ApiKeyHash)
               .HasColumnType("varbinary(32)");
        // The bracketed filter syntax below targets SQL Server, where these string lengths become
        // column size limits, so longer values fail when saved.
        builder.Property(e => e.ApiKeyPrefix)
               .HasMaxLength(16);
        // The filtered unique index that follows lets any number of users keep a NULL hash, while
        // no two users may share the same non-NULL hash.
        builder.Property(e => e.ApiKeyProtected)
               .HasMaxLength(256);

        // Filtered unique index on the key hash (only for non-NULL values)
        builder.HasIndex(e => e.ApiKeyHash)
               .IsUnique()
               .HasFilter("[ApiKeyHash] IS NOT NULL")
               .HasDatabaseName("IX_Users_ApiKeyHash");
    }
}

public class ImpersonationAuditLogConfiguration : IEntityTypeConfiguration<ImpersonationAuditLog>
{
    public void Configure(EntityTypeBuilder<ImpersonationAuditLog> builder)
    {
        builder.HasKey(e => e.Id);
        builder.ToTable("ImpersonationAuditLogs", "identity");

        // Both user ids are non-nullable, so an audit row cannot be saved without both users.
        builder.Property(e => e.AdminUserId).IsRequired();
        builder.Property(e => e.TargetUserId).IsRequired();

        // These indexes are not unique, so one user can appear in many audit rows.
        builder.HasIndex(e => e.AdminUserId);
        builder.HasIndex(e => e.TargetUserId);
    }
}
