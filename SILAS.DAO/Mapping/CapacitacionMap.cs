/*
 * Maps the Capacitacion entity onto the Capacitacion table for Entity Framework. It caps the
 * lengths of the text fields, names each column, and links each training record to any number of
 * JASS records through a join table.
 */
using System.Data.Entity.ModelConfiguration;
using SILAS.Entidades;

namespace SILAS.DAO.Mapping
{
    public class CapacitacionMap : EntityTypeConfiguration<Capacitacion>
    {
        public CapacitacionMap()
        {
            // Primary Key
            this.HasKey(t => t.IdCapacitacion);

            // Properties
            this.Property(t => t.Tematica)
                .HasMaxLength(50);

            // Organizador, like Tematica and DirigidoA, is limited to 50 characters, and a longer
            // value fails Entity Framework validation when changes are saved.
            this.Property(t => t.Organizador)
                .HasMaxLength(50);

            this.Property(t => t.DirigidoA)
                .HasMaxLength(50);

            // Observaciones allows 200 characters, four times the limit of the other text fields.
            this.Property(t => t.Observaciones)
                .HasMaxLength(200);

            // Table & Column Mappings
            this.ToTable("Capacitacion");
            this.Property(t => t.IdCapacitacion).HasColumnName("IdCapacitacion");
            this.Property(t => t.Tematica).HasColumnName("Tematica");
            this.Property(t => t.Organizador).HasColumnName("Organizador");
            this.Property(t => t.DirigidoA).HasColumnName("DirigidoA");
            this.Property(t => t.NroAsistentes).HasColumnName("NroAsistentes");
            this.Property(t => t.Observaciones).HasColumnName("Observaciones");
            this.Property(t => t.Fecha).HasColumnName("Fecha");

            // Relationships
            this.HasMany(t => t.JASSes)
                .WithMany(t => t.Capacitacions)
                .Map(m =>
                {
                    // The join table holds only pairs of keys. MapLeftKey names the column that
                    // points to this Capacitacion and MapRightKey names the column that points to
                    // the JASS, so swapping them would store each id in the other's column.
                    m.ToTable("JASS_Capacitacion");
                    m.MapLeftKey("IdCapacitacion");
                    m.MapRightKey("IdJASS");
                });
        }
    }
}
