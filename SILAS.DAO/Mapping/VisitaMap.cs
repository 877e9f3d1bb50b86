using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    /// <summary>
    /// Maps Visita. The key property Id is stored in column IdVisita; details and sectors point at
    /// it from their own maps.
    /// </summary>
    public class VisitaMap : EntityTypeConfiguration<Visita>
    {
        public VisitaMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Observaciones)
                .HasMaxLength(200);

            this.Property(t => t.Acuerdos)
                .HasMaxLength(200);

            this.Property(t => t.ExtensionActa)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("Visita");
            this.Property(t => t.Id).HasColumnName("IdVisita");
            this.Property(t => t.Acta).HasColumnName("Acta");
            this.Property(t => t.Fecha).HasColumnName("Fecha");
            this.Property(t => t.Observaciones).HasColumnName("Observaciones");
            this.Property(t => t.Acuerdos).HasColumnName("Acuerdos");
            this.Property(t => t.IdSector).HasColumnName("IdSector");
            this.Property(t => t.ExtensionActa).HasColumnName("ExtensionActa");
        }
    }
}
