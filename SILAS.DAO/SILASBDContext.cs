/*
 * Entity Framework context for the SILAS database. It uses the connection string named
 * SILASBDContext from the application configuration, exposes one DbSet per mapped entity, and
 * registers a mapping class for each when the model is built. The database initializer is switched
 * off, so the schema must already exist and Entity Framework never creates or alters it.
 */
using System.Data.Entity;
using SILAS.Entidades;

namespace SILAS.DAO
{
    public class SILASBDContext : DbContext
    {        
        /// <summary>
        /// A static constructor runs once, before the first context is created, so the initializer
        /// setting is in place before any query; null disables database creation and the model
        /// compatibility check.
        /// </summary>
        static SILASBDContext()
        {
            Database.SetInitializer<SILASBDContext>(null);
        }

        /// <summary>
        /// The Name= form makes Entity Framework take the connection string only from the config
        /// file, and it throws if that entry is missing instead of treating the text as a database
        /// name.
        /// </summary>
        public SILASBDContext()
            : base("Name=SILASBDContext")
        {
        }

        /// <summary>
        /// Entity Framework fills these DbSet properties when the context is constructed; queries
        /// in the DAO classes start from them.
        /// </summary>
        public DbSet<Capacitacion> Capacitacions { get; set; }
        public DbSet<Cargo> Cargoes { get; set; }
        public DbSet<Categoria> Categorias { get; set; }
        public DbSet<Ciudadano> Ciudadanoes { get; set; }
        public DbSet<ConsejoDirectivo> ConsejoDirectivoes { get; set; }
        public DbSet<DetalleVisita> DetalleVisitas { get; set; }
        public DbSet<Distrito> Distritoes { get; set; }
        public DbSet<Empleado> Empleadoes { get; set; }
        public DbSet<FuenteAgua> FuenteAguas { get; set; }
        public DbSet<InstEjecutora> InstEjecutoras { get; set; }
        public DbSet<InstSupervisora> InstSupervisoras { get; set; }
        public DbSet<JASS> JASSes { get; set; }
        public DbSet<MedioTransporte> MedioTransportes { get; set; }
        public DbSet<Ruta> Rutas { get; set; }
        public DbSet<SAP> SAPs { get; set; }
        public DbSet<Sector> Sectors { get; set; }
        public DbSet<sysdiagram> sysdiagrams { get; set; }
        public DbSet<TipoFuenteAgua> TipoFuenteAguas { get; set; }
        public DbSet<TipoSAP> TipoSAPs { get; set; }
        public DbSet<TipoVia> TipoVias { get; set; }
        public DbSet<Ubicacion> Ubicacions { get; set; }
        public DbSet<Ubigeo> Ubigeos { get; set; }
        public DbSet<Visita> Visitas { get; set; }

        /// <summary>
        /// Called when the model is first built, and the model is then cached for the app domain,
        /// so these registrations apply to every later context; an entity whose map is left out
        /// here falls back to conventions.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.CapacitacionMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.CargoMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.CategoriaMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.CiudadanoMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.ConsejoDirectivoMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.DetalleVisitaMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.DistritoMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.EmpleadoMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.FuenteAguaMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.InstEjecutoraMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.InstSupervisoraMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.JASSMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.MedioTransporteMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.RutaMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.SAPMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.SectorMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.sysdiagramMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.TipoFuenteAguaMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.TipoSAPMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.TipoViaMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.UbicacionMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.UbigeoMap());
            modelBuilder.Configurations.Add(new SILAS.DAO.Mapping.VisitaMap());
        }
    }
}
