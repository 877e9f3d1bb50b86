/*
 * Configures how Entity Framework stores Ubigeo rows: the constructor sets the key, limits Nombre
 * to 50 characters, binds each property to its same-named column in the Ubigeo table, and links
 * each row to an optional parent in that table.
 */
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    /// <summary>
    /// Maps Ubigeo, a tree: IdUbigeoR points at the parent (Ubigeo2), and Ubigeo1 lists the
    /// children.
    /// </summary>
    public class UbigeoMap : EntityTypeConfiguration<Ubigeo>
    {
        public UbigeoMap()
        {
            // Primary Key
            this.HasKey(t => t.IdUbigeo);

            // Properties
            this.Property(t => t.Nombre)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("Ubigeo");
            // Column names are given explicitly, so a renamed property still maps to its existing
            // column.
            this.Property(t => t.IdUbigeo).HasColumnName("IdUbigeo");
            this.Property(t => t.Provincia).HasColumnName("Provincia");
            this.Property(t => t.Distrito).HasColumnName("Distrito");
            this.Property(t => t.CentroPoblado).HasColumnName("CentroPoblado");
            this.Property(t => t.Caserio).HasColumnName("Caserio");
            this.Property(t => t.Sector).HasColumnName("Sector");
            this.Property(t => t.Nombre).HasColumnName("Nombre");
            // Because the parent link is optional, a null IdUbigeoR marks a root of the tree.
            this.Property(t => t.IdUbigeoR).HasColumnName("IdUbigeoR");

            // Relationships
            this.HasOptional(t => t.Ubigeo2)
                .WithMany(t => t.Ubigeo1)
                .HasForeignKey(d => d.IdUbigeoR);
        }
    }
}
