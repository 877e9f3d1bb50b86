/*
 * Configures how Ciudadano maps to the Ciudadano table. The key is generated by the database, the
 * name and DNI fields are required, and DNI and Sexo have fixed widths.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    public class CiudadanoMap : EntityTypeConfiguration<Ciudadano>
    {
        /// <summary>
        /// Id is an identity column, so inserts leave it unset and Entity Framework reads the new
        /// value back after saving.
        /// </summary>
        public CiudadanoMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Id)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(t => t.Nombres)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.ApPaterno)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.ApMaterno)
                .IsRequired()
                .HasMaxLength(50);

            // DNI is required and fixed-length, so it is stored in a fixed-width column of 8
            // characters, and a missing value fails validation before any insert.
            this.Property(t => t.DNI)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(8);

            this.Property(t => t.Sexo)
                .IsFixedLength()
                .HasMaxLength(1);

            // Table & Column Mappings
            this.ToTable("Ciudadano");
            // The key property is named Id but its column is IdCiudadano, so this line is what
            // points queries at the right key column.
            this.Property(t => t.Id).HasColumnName("IdCiudadano");
            this.Property(t => t.Nombres).HasColumnName("Nombres");
            this.Property(t => t.ApPaterno).HasColumnName("ApPaterno");
            this.Property(t => t.ApMaterno).HasColumnName("ApMaterno");
            this.Property(t => t.DNI).HasColumnName("DNI");
            this.Property(t => t.Sexo).HasColumnName("Sexo");
        }
    }
}
