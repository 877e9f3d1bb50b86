/*
 * Maps Sector to the Sector table and gives it five optional many-to-one links, to Categoria,
 * Ruta, Ubicacion, Ubigeo and Visita. Each link uses an Id column on the Sector row, and each is
 * answered by a Sectors collection on the other side.
 */
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    public class SectorMap : EntityTypeConfiguration<Sector>
    {
        public SectorMap()
        {
            // Primary Key
            this.HasKey(t => t.IdSector);

            // Table & Column Mappings
            this.ToTable("Sector");
            // No property here has a length or required rule, so this part of the mapping only
            // names the columns.
            this.Property(t => t.IdSector).HasColumnName("IdSector");
            this.Property(t => t.NroFamilias).HasColumnName("NroFamilias");
            this.Property(t => t.EstaSalud).HasColumnName("EstaSalud");
            this.Property(t => t.EnergElect).HasColumnName("EnergElect");
            this.Property(t => t.NroFamAcceso).HasColumnName("NroFamAcceso");
            this.Property(t => t.IdRuta).HasColumnName("IdRuta");
            this.Property(t => t.IdUbigeo).HasColumnName("IdUbigeo");
            this.Property(t => t.IdUbicacion).HasColumnName("IdUbicacion");
            this.Property(t => t.IdCategoria).HasColumnName("IdCategoria");
            this.Property(t => t.IdVisita).HasColumnName("IdVisita");

            // Relationships
            this.HasOptional(t => t.Categoria)
                .WithMany(t => t.Sectors)
                .HasForeignKey(d => d.IdCategoria);
            // Many sectors can share one Ruta, and a sector whose IdRuta is empty has no Ruta at
            // all.
            this.HasOptional(t => t.Ruta)
                .WithMany(t => t.Sectors)
                .HasForeignKey(d => d.IdRuta);
            this.HasOptional(t => t.Ubicacion)
                .WithMany(t => t.Sectors)
                .HasForeignKey(d => d.IdUbicacion);
            this.HasOptional(t => t.Ubigeo)
                .WithMany(t => t.Sectors)
                .HasForeignKey(d => d.IdUbigeo);
            // The many-to-many link to SAP is not repeated here because SAPMap defines both of its
            // ends through the SectorSAP table.
            this.HasOptional(t => t.Visita)
                .WithMany(t => t.Sectors)
                .HasForeignKey(d => d.IdVisita);

        }
    }
}
