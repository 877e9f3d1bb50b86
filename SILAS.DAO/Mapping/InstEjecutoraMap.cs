/*
 * Entity Framework fluent configuration that maps InstEjecutora to the InstEjecutora table, with
 * IdInstEjecutora as the primary key and Descripcion capped at 100 characters. Its rules apply
 * only once an instance is registered with the model builder.
 */
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    public class InstEjecutoraMap : EntityTypeConfiguration<InstEjecutora>
    {
        public InstEjecutoraMap()
        {
            // Primary Key
            this.HasKey(t => t.IdInstEjecutora);

            // Properties
            this.Property(t => t.Descripcion)
                .HasMaxLength(100);

            // Table & Column Mappings
            this.ToTable("InstEjecutora");
            this.Property(t => t.IdInstEjecutora).HasColumnName("IdInstEjecutora");
            this.Property(t => t.Descripcion).HasColumnName("Descripcion");
           
        }
    }
}
