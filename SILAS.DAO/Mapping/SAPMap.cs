/*
 * Maps SAP to the SAP table and links it many-to-many with Sector through the SectorSAP join
 * table. It also adds three optional lookups: InstEjecutora, InstSupervisora and TipoSAP.
 */
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    public class SAPMap : EntityTypeConfiguration<SAP>
    {
        public SAPMap()
        {
            // Primary Key
            this.HasKey(t => t.IdSAP);

            // Properties
            this.Property(t => t.Nombre)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("SAP");
            this.Property(t => t.IdSAP).HasColumnName("IdSAP");
            this.Property(t => t.Nombre).HasColumnName("Nombre");
            this.Property(t => t.FecConstruccion).HasColumnName("FecConstruccion");
            this.Property(t => t.NroPilPublicas).HasColumnName("NroPilPublicas");
            this.Property(t => t.NroFamBenef).HasColumnName("NroFamBenef");
            this.Property(t => t.MontoInversion).HasColumnName("MontoInversion");
            // Only Nombre has a length limit. The other columns here take their storage only from
            // their property types.
            this.Property(t => t.SeClora).HasColumnName("SeClora");
            this.Property(t => t.IdInstSupervisora).HasColumnName("IdInstSupervisora");
            this.Property(t => t.IdTipoSAP).HasColumnName("IdTipoSAP");
            this.Property(t => t.IdInstEjecutora).HasColumnName("IdInstEjecutora");

            // Relationships
            this.HasMany(t => t.Sectors)
                .WithMany(t => t.SAPs)
                .Map(m =>
                {
                    // This one configuration defines both ends of the SAP–Sector link, so
                    // SectorMap does not map SAPs again. IdSAP is the join column that points back
                    // to SAP, and IdSector is the one that points to Sector.
                    m.ToTable("SectorSAP");
                    m.MapLeftKey("IdSAP");
                    m.MapRightKey("IdSector");
                });

            // Each of these three foreign keys may be empty. A value that is set must match a row
            // in the related table.
            this.HasOptional(t => t.InstEjecutora)
                .WithMany(t => t.SAPs)
                .HasForeignKey(d => d.IdInstEjecutora);
            this.HasOptional(t => t.InstSupervisora)
                .WithMany(t => t.SAPs)
                .HasForeignKey(d => d.IdInstSupervisora);
            this.HasOptional(t => t.TipoSAP)
                .WithMany(t => t.SAPs)
                .HasForeignKey(d => d.IdTipoSAP);

        }
    }
}
