/*
 * Maps Ruta to the Ruta table with two 50-character text fields and optional links to a TipoVia
 * and a MedioTransporte. Each of those types lists its routes in its own Rutas collection.
 */
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    public class RutaMap : EntityTypeConfiguration<Ruta>
    {
        public RutaMap()
        {
            // Primary Key
            this.HasKey(t => t.IdRuta);

            // Properties
            this.Property(t => t.Desde)
                .HasMaxLength(50);

            this.Property(t => t.Hasta)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("Ruta");
            this.Property(t => t.IdRuta).HasColumnName("IdRuta");
            this.Property(t => t.Desde).HasColumnName("Desde");
            this.Property(t => t.Hasta).HasColumnName("Hasta");
            // Distancia and Tiempo have no length or required rule, so only their property types
            // decide how they are stored.
            this.Property(t => t.Distancia).HasColumnName("Distancia");
            this.Property(t => t.Tiempo).HasColumnName("Tiempo");
            this.Property(t => t.IdTipoVia).HasColumnName("IdTipoVia");
            this.Property(t => t.IdMedioTransp).HasColumnName("IdMedioTransp");

            // Relationships
            this.HasOptional(t => t.MedioTransporte)
                .WithMany(t => t.Rutas)
                .HasForeignKey(d => d.IdMedioTransp);
            // An empty IdTipoVia leaves the route without a TipoVia, as with MedioTransporte
            // above. A value that is set must match an existing TipoVia row.
            this.HasOptional(t => t.TipoVia)
                .WithMany(t => t.Rutas)
                .HasForeignKey(d => d.IdTipoVia);

        }
    }
}
