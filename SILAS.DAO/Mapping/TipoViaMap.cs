/*
 * Entity Framework fluent configuration that maps TipoVia to the TipoVia table, keyed on
 * IdTipoVia, with Descripcion limited to 50 characters. Other properties follow conventions.
 */
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    public class TipoViaMap : EntityTypeConfiguration<TipoVia>
    {
        public TipoViaMap()
        {
            // Primary Key
            this.HasKey(t => t.IdTipoVia);

            // Properties
            this.Property(t => t.Descripcion)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("TipoVia");
            this.Property(t => t.IdTipoVia).HasColumnName("IdTipoVia");
            this.Property(t => t.Descripcion).HasColumnName("Descripcion");
        }
    }
}
