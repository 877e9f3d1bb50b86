/*
 * Maps Empleado to the Empleado table. The names and DNI are required and length-limited, Area,
 * Email and Celular are optional, and each employee must belong to exactly one Cargo through
 * IdCargo.
 */
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    public class EmpleadoMap : EntityTypeConfiguration<Empleado>
    {
        public EmpleadoMap()
        {
            // Primary Key
            this.HasKey(t => t.Id);

            // Properties
            this.Property(t => t.Nombre)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.ApPaterno)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.ApMaterno)
                .IsRequired()
                .HasMaxLength(50);

            // DNI has a fixed width of 8 characters, the same as in the Ciudadano mapping, and a
            // null value fails validation before any insert.
            this.Property(t => t.DNI)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(8);

            this.Property(t => t.Area)
                .HasMaxLength(50);

            this.Property(t => t.Email)
                .HasMaxLength(50);

            this.Property(t => t.Celular)
                .HasMaxLength(20);

            // Table & Column Mappings
            this.ToTable("Empleado");
            // As with Ciudadano, the key property Id is stored in a column with a different name,
            // IdEmpleado.
            this.Property(t => t.Id).HasColumnName("IdEmpleado");
            this.Property(t => t.Nombre).HasColumnName("Nombre");
            this.Property(t => t.ApPaterno).HasColumnName("ApPaterno");
            this.Property(t => t.ApMaterno).HasColumnName("ApMaterno");
            this.Property(t => t.DNI).HasColumnName("DNI");
            this.Property(t => t.Area).HasColumnName("Area");
            this.Property(t => t.Email).HasColumnName("Email");
            this.Property(t => t.Celular).HasColumnName("Celular");
            // IdCargo backs the required Cargo relationship below. Every saved employee must carry
            // the id of an existing Cargo, and Cargo.Empleadoes collects that Cargo's employees.
            this.Property(t => t.IdCargo).HasColumnName("IdCargo");

            // Relationships
            this.HasRequired(t => t.Cargo)
                .WithMany(t => t.Empleadoes)
                .HasForeignKey(d => d.IdCargo);
        }
    }
}
