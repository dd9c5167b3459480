/*
 * Maps password reset codes to the "password_reset_tokens" table, with the owning user's id, a
 * hash of the code, an expiry moment, a used flag and a creation time. No relationship to a user
 * entity is configured here, only the UserId column.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

/// <summary>
/// Maps password reset codes; only the code's hash is stored.
/// </summary>
public class PasswordResetTokenConfiguration : IEntityTypeConfiguration<PasswordResetToken>
{
    public void Configure(EntityTypeBuilder<PasswordResetToken> builder)
    {
        builder.ToTable("password_reset_tokens", t => t.HasComment("Tabla que contiene los códigos de restablecimiento de contraseña"));

        builder.HasKey(e => e.Id);

        builder.Property(e => e.Id)
            .HasColumnName("id")
            .HasComment("Identificador único")
            .UseIdentityByDefaultColumn();

        builder.Property(e => e.UserId)
            .HasColumnName("user_id")
            .HasComment("Identificador único del usuario");

        // A SHA-256 digest written as hex is 64 characters, well within the 255 limit.
        builder.Property(e => e.TokenHash)
            .HasColumnName("token_hash")
            .HasComment("Hash SHA-256 del código")
            .HasMaxLength(255)
            .IsRequired();

        // This index is not unique: it speeds up finding a code by its hash, but two rows with the
        // same hash are still allowed.
        builder.HasIndex(e => e.TokenHash);

        builder.Property(e => e.ExpiryDate)
            .HasColumnName("expiry_date")
            .HasColumnType("timestamptz")
            .HasComment("Fecha de vencimiento (UTC)");

        builder.Property(e => e.IsUsed)
            .HasColumnName("is_used")
            .HasComment("Indica si el código ya se usó");

        builder.Property(e => e.CreatedAt)
            .HasColumnName("created_at")
            .HasComment("Fecha de creación")
            .HasColumnType("timestamptz")
            .ValueGeneratedOnAdd()
            .HasDefaultValueSql("CURRENT_TIMESTAMP");
    }
}
