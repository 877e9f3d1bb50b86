using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    /// <summary>
    /// Maps TipoSAP; its systems are mapped from SAPMap.
    /// </summary>
    public class TipoSAPMap : EntityTypeConfiguration<TipoSAP>
    {
        public TipoSAPMap()
        {
            // Primary Key
            this.HasKey(t => t.IdTipoSAP);

            // Properties
            this.Property(t => t.Descripcion)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("TipoSAP");
            this.Property(t => t.IdTipoSAP).HasColumnName("IdTipoSAP");
            this.Property(t => t.Descripcion).HasColumnName("Descripcion");
        }
    }
}
