using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    /// <summary>
    /// Maps Cargo. The key property Id is stored in column IdCargo, the column Empleado points at.
    /// </summary>
    public class CargoMap : EntityTypeConfiguration<Cargo>
    {
        public CargoMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Descripcion)
                .HasMaxLength(50);

            this.Property(t => t.Abreviatura)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("Cargo");
            this.Property(t => t.Id).HasColumnName("IdCargo");
            this.Property(t => t.Descripcion).HasColumnName("Descripcion");
            this.Property(t => t.Abreviatura).HasColumnName("Abreviatura");
        }
    }
}
