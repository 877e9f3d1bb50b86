using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    /// <summary>
    /// Maps DetalleVisita. The key is (Id, IdVisita) in that order, as VisitaDAO looks entries up;
    /// the visit is required, the employee and the citizen are optional.
    /// </summary>
    public class DetalleVisitaMap : EntityTypeConfiguration<DetalleVisita>
    {
        public DetalleVisitaMap()
        {
            // Primary Key
            this.HasKey(t => new { t.Id, t.IdVisita });

            // Properties
            this.Property(t => t.Id)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Table & Column Mappings
            this.ToTable("DetalleVisita");
            this.Property(t => t.Id).HasColumnName("IdDetalleVisita");
            this.Property(t => t.IdVisita).HasColumnName("IdVisita");
            this.Property(t => t.IdEmpleado).HasColumnName("IdEmpleado");
            this.Property(t => t.IdCiudadano).HasColumnName("IdCiudadano");

            // Relationships
            this.HasRequired(t => t.Visita)
                .WithMany(t => t.DetalleVisitas)
                .HasForeignKey(d => d.IdVisita);
            this.HasOptional(t => t.Empleado)
                .WithMany(t => t.DetalleVisitas)
                .HasForeignKey(d => d.IdEmpleado);
            this.HasOptional(t => t.Ciudadano)
                .WithMany(t => t.DetalleVisitas)
                .HasForeignKey(d => d.IdCiudadano);
        }
    }
}
