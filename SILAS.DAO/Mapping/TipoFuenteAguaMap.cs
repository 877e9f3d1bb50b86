/*
 * Maps TipoFuenteAgua to its table as a key plus a description of at most 50 characters.
 */
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    public class TipoFuenteAguaMap : EntityTypeConfiguration<TipoFuenteAgua>
    {
        public TipoFuenteAguaMap()
        {
            // Primary Key
            this.HasKey(t => t.IdTipoFuente);

            // Properties
            this.Property(t => t.Descripción)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("TipoFuenteAgua");
            this.Property(t => t.IdTipoFuente).HasColumnName("IdTipoFuente");
            // Both the property name and the column name contain an accented character, so each
            // must be spelled exactly this way to match.
            this.Property(t => t.Descripción).HasColumnName("Descripción");
        }
    }
}
