/*
 * Writes one graph that reaches many of SILASBDContext's sets in a single SaveChanges. It then
 * reads the graph through a second context and follows each link back, which checks the mappings'
 * keys, columns and join tables end to end.
 */
using System;
using System.Linq;
using SILAS.DAO;
using SILAS.Entidades;
using Xunit;

namespace SILAS.Tests
{
    public class SILASBDContextTests : FreshDatabase
    {
        [Fact]
        public void Every_set_is_written_and_read_back_with_its_links()
        {
            // One location is shared by the sector, the Puquio source and the district, so it is
            // stored once.
            var ubicacion = new Ubicacion { Altura = 2800 };
            var region = new Ubigeo { Nombre = "Cajamarca" };
            // Ubigeo2 is the parent place. Read back, the region lists La Colpa under Ubigeo1.
            var caserio = new Ubigeo { Nombre = "La Colpa", Ubigeo2 = region };
            var visita = new Visita { Fecha = new DateTime(2024, 5, 10) };
            var sector = new Sector
            {
                NroFamilias = 40,
                Ruta = new Ruta { Desde = "Cajamarca", Hasta = "La Colpa", TipoVia = new TipoVia { Descripcion = "Trocha" }, MedioTransporte = new MedioTransporte { Descripcion = "Camioneta" } },
                Categoria = new Categoria { IdCategoria = 7, Descripcion = "Rural" },
                Ubigeo = caserio,
                Ubicacion = ubicacion,
                Visita = visita
            };
            var sap = new SAP { Nombre = "SAP La Colpa", SeClora = true, TipoSAP = new TipoSAP { Descripcion = "Gravedad" }, InstEjecutora = new InstEjecutora { Descripcion = "Municipio" }, InstSupervisora = new InstSupervisora { Descripcion = "DRVCS" } };
            sap.Sectors.Add(sector);
            // Two sources and one SAP, so the join table's two keys cannot be mistaken for each other.
            sap.FuenteAguas.Add(new FuenteAgua { Denominacion = "Puquio", Ubicacion = ubicacion });
            sap.FuenteAguas.Add(new FuenteAgua { Denominacion = "Laguna" });
            // The citizen is reached only through the board, so it is saved from here.
            var jass = new JASS { Nombre = "JASS La Colpa", Acta = new byte[] { 1, 2 }, ConsejoDirectivo = new ConsejoDirectivo { Ciudadano = new Ciudadano { Nombres = "Rosa", ApPaterno = "Quispe", ApMaterno = "Huaman", DNI = "87654321" } } };
            jass.Capacitacions.Add(new Capacitacion { Tematica = "Cloracion", Fecha = new DateTime(2024, 3, 1) });

            using (var context = new SILASBDContext())
            {
                context.SAPs.Add(sap);
                context.JASSes.Add(jass);
                context.Distritoes.Add(new Distrito { NroResolucionC = "R-1", Ubicacion = ubicacion, Ubigeo = region });
                context.sysdiagrams.Add(new sysdiagram { name = "main", principal_id = 1, definition = new byte[] { 9 } });
                // One SaveChanges inserts the whole graph. EF orders the inserts so that the row
                // each foreign key points at exists first.
                context.SaveChanges();
            }

            // A new context has tracked nothing, so every value below is read from the database.
            using (var context = new SILASBDContext())
            {
                var leido = context.SAPs.Single();
                var leidoSector = leido.Sectors.Single();
                Assert.Equal(new[] { "Gravedad", "Municipio", "DRVCS" }, new[] { leido.TipoSAP.Descripcion, leido.InstEjecutora.Descripcion, leido.InstSupervisora.Descripcion });
                // The names are sorted because the join table's rows come back in no set order.
                Assert.Equal(new[] { "Laguna", "Puquio" }, leido.FuenteAguas.Select(f => f.Denominacion).OrderBy(d => d));
                Assert.Equal(new[] { "Trocha", "Camioneta", "Rural", "La Colpa", "Cajamarca" }, new[] { leidoSector.Ruta.TipoVia.Descripcion, leidoSector.Ruta.MedioTransporte.Descripcion, leidoSector.Categoria.Descripcion, leidoSector.Ubigeo.Nombre, leidoSector.Ubigeo.Ubigeo2.Nombre });
                Assert.Equal(2800, leidoSector.Ubicacion.Altura);
                // Within one context a row maps to one object, so the sector reached through its
                // visit is the very same instance.
                Assert.Same(leidoSector, leidoSector.Visita.Sectors.Single());
                // Only the region has no parent, so it is the one row with IdUbigeoR null.
                Assert.Equal("La Colpa", context.Ubigeos.Single(u => u.IdUbigeoR == null).Ubigeo1.Single().Nombre);

                var leidaJass = context.JASSes.Single();
                Assert.Equal("Cloracion", leidaJass.Capacitacions.Single().Tematica);
                Assert.Equal("Quispe", leidaJass.ConsejoDirectivo.Ciudadano.ApPaterno);
                // The byte array survives the round trip unchanged.
                Assert.Equal(new byte[] { 1, 2 }, leidaJass.Acta);

                var distrito = context.Distritoes.Single();
                Assert.Equal(new object[] { 2800, "Cajamarca" }, new object[] { distrito.Ubicacion.Altura, distrito.Ubigeo.Nombre });
                Assert.Equal("main", context.sysdiagrams.Single().name);
            }
        }
    }
}
