/*
 * Maps User to the users table for login accounts: unique email and username, stored password and
 * salt strings, an active flag and a one-to-many link to password reset tokens keyed by UserId.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

public class UserConfiguration : IEntityTypeConfiguration<User>
{
    public void Configure(EntityTypeBuilder<User> builder)
    {
        builder.ToTable("users", t =>
        {
            t.HasComment("Tabla que contiene los usuarios del sistema");
        });

        builder.HasKey(e => e.Id);

        builder.Property(e => e.Id)
            .HasColumnName("id")
            .HasComment("Identificador único")
            .UseIdentityByDefaultColumn();

        builder.Property(e => e.Name)
            .HasColumnName("name")
            .HasComment("Nombre completo del usuario")
            .HasMaxLength(120)
            .IsRequired();

        builder.Property(e => e.Email)
            .HasColumnName("email")
            .HasComment("Correo electrónico del usuario (para recuperación)")
            .HasMaxLength(100)
            .IsRequired();

        // Email and username each have their own unique index, so a new user clashing on either
        // one fails at SaveChanges with a DbUpdateException.
        builder.HasIndex(e => e.Email)
            .IsUnique();

        builder.Property(e => e.Username)
            .HasColumnName("username")
            .HasComment("Nombre de usuario para el inicio de sesión")
            .HasMaxLength(50)
            .IsRequired();

        builder.HasIndex(e => e.Username)
            .IsUnique();

        // Password and salt are kept as separate strings of up to 255 characters each; how they
        // are produced is decided outside this mapping.
        builder.Property(e => e.Password)
            .HasColumnName("password")
            .HasMaxLength(255)
            .IsRequired();

        builder.Property(e => e.PasswordSalt)
            .HasColumnName("password_salt")
            .HasMaxLength(255)
            .IsRequired();

        // The value is always written, so an explicit false is kept; the database default only
        // serves inserts made outside EF.
        builder.Property(e => e.IsActive)
            .HasColumnName("is_active")
            .HasDefaultValue(true)
            .ValueGeneratedNever()
            .IsRequired();

        // The database fills created_at with CURRENT_TIMESTAMP on insert when the value is left
        // unset, and EF reads it back.
        builder.Property(e => e.CreatedAt)
            .HasColumnName("created_at")
            .HasColumnType("timestamptz")
            .ValueGeneratedOnAdd()
            .HasDefaultValueSql("CURRENT_TIMESTAMP");

        builder.Property(e => e.UpdatedAt)
            .HasColumnName("updated_at")
            .HasColumnType("timestamptz")
            .ValueGeneratedOnAdd();

        // Each reset token belongs to one user through UserId, and the token's User navigation is
        // the inverse of this list.
        builder.HasMany(e => e.PasswordResetTokens)
            .WithOne(t => t.User)
            .HasForeignKey(t => t.UserId);
    }
}
