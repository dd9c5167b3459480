/*
 * Maps key-value settings to the "settings" table, with an identity key, a required key name of up
 * to 100 characters and a value of any length.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

/// <summary>
/// Maps the key-value settings; each key appears once.
/// </summary>
public class SettingConfiguration : IEntityTypeConfiguration<Setting>
{
    public void Configure(EntityTypeBuilder<Setting> builder)
    {
        builder.ToTable("settings", t => t.HasComment("Tabla que contiene la configuración del sistema"));

        builder.HasKey(e => e.Id);

        builder.Property(e => e.Id)
            .HasColumnName("id")
            .HasComment("Identificador único")
            .UseIdentityByDefaultColumn();

        builder.Property(e => e.KeyName)
            .HasColumnName("key_name")
            .HasComment("Nombre de la configuración")
            .HasMaxLength(100)
            .IsRequired();

        // Inserting a key that already exists fails on save, so changing a setting means updating
        // its existing row.
        builder.HasIndex(e => e.KeyName)
            .IsUnique();

        // With no maximum length the value is stored as unbounded text, and its nullability
        // follows the property type.
        builder.Property(e => e.ValueText)
            .HasColumnName("value_text")
            .HasComment("Valor de la configuración");
    }
}
