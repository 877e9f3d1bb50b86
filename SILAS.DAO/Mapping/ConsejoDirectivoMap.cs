/*
 * Maps ConsejoDirectivo to its table as a key plus an optional link to one Ciudadano, whose
 * ConsejoDirectivoes collection gathers the entries that refer to that person.
 */
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    public class ConsejoDirectivoMap : EntityTypeConfiguration<ConsejoDirectivo>
    {
        public ConsejoDirectivoMap()
        {
            // Primary Key
            this.HasKey(t => t.IdConsejoDirectivo);

            // Table & Column Mappings
            this.ToTable("ConsejoDirectivo");
            this.Property(t => t.IdConsejoDirectivo).HasColumnName("IdConsejoDirectivo");
            // IdCiudadano may be empty, which means the entry has no linked Ciudadano.
            this.Property(t => t.IdCiudadano).HasColumnName("IdCiudadano");


            // Relationships
            this.HasOptional(t => t.Ciudadano)
                .WithMany(t => t.ConsejoDirectivoes)
                .HasForeignKey(d => d.IdCiudadano);

        }
    }
}
