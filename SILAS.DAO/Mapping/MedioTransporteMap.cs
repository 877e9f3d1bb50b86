using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    /// <summary>
    /// Maps MedioTransporte; its routes are mapped from RutaMap.
    /// </summary>
    public class MedioTransporteMap : EntityTypeConfiguration<MedioTransporte>
    {
        public MedioTransporteMap()
        {
            // Primary Key
            this.HasKey(t => t.IdMedioTransp);

            // Properties
            this.Property(t => t.Descripcion)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("MedioTransporte");
            this.Property(t => t.IdMedioTransp).HasColumnName("IdMedioTransp");
            this.Property(t => t.Descripcion).HasColumnName("Descripcion");
        }
    }
}
