/*
 * Entity Framework fluent configuration that maps InstSupervisora to the InstSupervisora table,
 * with IdInstSupervisora as the primary key and Descripcion capped at 100 characters. Its rules
 * apply only once an instance is registered with the model builder.
 */
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    public class InstSupervisoraMap : EntityTypeConfiguration<InstSupervisora>
    {
        public InstSupervisoraMap()
        {
            // Primary Key
            this.HasKey(t => t.IdInstSupervisora);

            // Properties
            this.Property(t => t.Descripcion)
                .HasMaxLength(100);

            // Table & Column Mappings
            this.ToTable("InstSupervisora");
            this.Property(t => t.IdInstSupervisora).HasColumnName("IdInstSupervisora");
            this.Property(t => t.Descripcion).HasColumnName("Descripcion");
        }
    }
}
