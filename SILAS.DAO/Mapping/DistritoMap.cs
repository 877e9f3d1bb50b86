/*
 * Configures how Entity Framework Code First maps the Distrito entity to its table. It sets the
 * key and a 50-character limit on NroResolucionC, names every column explicitly, and links each
 * district many-to-one to a Ubicacion and a Ubigeo.
 */
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    /// <summary>
    /// Maps Distrito. Its location and its Ubigeo are optional; the location key keeps its accent
    /// in the column name.
    /// </summary>
    public class DistritoMap : EntityTypeConfiguration<Distrito>
    {
        /// <summary>
        /// Every mapping rule is declared here, so Entity Framework applies them all when it builds
        /// the model.
        /// </summary>
        public DistritoMap()
        {
            // Primary Key
            this.HasKey(t => t.IdDistrito);

            // Properties
            this.Property(t => t.NroResolucionC)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("Distrito");
            // Each column name here equals its property name, so renaming a property leaves its
            // column unchanged unless this string changes too.
            this.Property(t => t.IdDistrito).HasColumnName("IdDistrito");
            this.Property(t => t.NroResolucionC).HasColumnName("NroResolucionC");
            this.Property(t => t.ResCreacion).HasColumnName("ResCreacion");
            this.Property(t => t.ServiciosBasicos).HasColumnName("ServiciosBasicos");
            this.Property(t => t.SaludYEducacion).HasColumnName("SaludYEducacion");
            this.Property(t => t.Poblacion).HasColumnName("Poblacion");
            this.Property(t => t.ServSociales).HasColumnName("ServSociales");
            this.Property(t => t.SaludyEduc).HasColumnName("SaludyEduc");
            this.Property(t => t.Produccion).HasColumnName("Produccion");
            this.Property(t => t.idUbigeo).HasColumnName("idUbigeo");
            this.Property(t => t.IdUbicación).HasColumnName("IdUbicación");

            // Relationships
            this.HasOptional(t => t.Ubicacion)
                .WithMany(t => t.Distritoes)
                .HasForeignKey(d => d.IdUbicación);
            // Both optional links fill a collection called Distritoes on their own entity, so a
            // district whose idUbigeo is null has no Ubigeo.
            this.HasOptional(t => t.Ubigeo)
                .WithMany(t => t.Distritoes)
                .HasForeignKey(d => d.idUbigeo);
        }
    }
}
