/*
 * Entity Framework fluent configuration for JASS. It maps JASS to the JASS table with IdJASS as
 * the key, gives each property an explicit column name and caps Nombre at 50 characters. The other
 * columns keep conventional types and nullability.
 */
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;
namespace SILAS.DAO.Mapping
{
    public class JASSMap : EntityTypeConfiguration<JASS>
    {
        public JASSMap()
        {
            // Primary Key
            this.HasKey(t => t.IdJASS);

            // Properties
            this.Property(t => t.Nombre)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("JASS");
            this.Property(t => t.IdJASS).HasColumnName("IdJASS");
            this.Property(t => t.Nombre).HasColumnName("Nombre");
            this.Property(t => t.nro_empadronados).HasColumnName("nro_empadronados");
            this.Property(t => t.Cuota_mensual).HasColumnName("Cuota_mensual");
            this.Property(t => t.Fec_inicio).HasColumnName("Fec_inicio");
            this.Property(t => t.Acta).HasColumnName("Acta");
            this.Property(t => t.Reglamento).HasColumnName("Reglamento");
            this.Property(t => t.Croquis).HasColumnName("Croquis");
            this.Property(t => t.PlanAnual).HasColumnName("PlanAnual");
            this.Property(t => t.IdConsejoDirectivo).HasColumnName("IdConsejoDirectivo");

            // Relationships
            this.HasOptional(t => t.ConsejoDirectivo)
                .WithMany(t => t.JASSes)
                .HasForeignKey(d => d.IdConsejoDirectivo);
        }
    }
}
