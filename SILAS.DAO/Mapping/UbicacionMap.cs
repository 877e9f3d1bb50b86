using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    /// <summary>
    /// Maps Ubicacion; districts, sources and sectors point at it from their own maps.
    /// </summary>
    public class UbicacionMap : EntityTypeConfiguration<Ubicacion>
    {
        public UbicacionMap()
        {
            // Primary Key
            this.HasKey(t => t.IdUbicacion);

            // Table & Column Mappings
            this.ToTable("Ubicacion");
            this.Property(t => t.IdUbicacion).HasColumnName("IdUbicacion");
            this.Property(t => t.Altura).HasColumnName("Altura");
            this.Property(t => t.CoorX).HasColumnName("CoorX");
            this.Property(t => t.CoorY).HasColumnName("CoorY");
        }
    }
}
