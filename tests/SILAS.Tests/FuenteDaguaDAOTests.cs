/*
 * Runs FuenteDaguaDAO against a fresh database. A source with a new location goes through add,
 * listing, lookup, update and delete, and the source types come back from Z to A.
 */
using System.Linq;
using SILAS.DAO;
using SILAS.Entidades;
using Xunit;

namespace SILAS.Tests
{
    public class FuenteDaguaDAOTests : FreshDatabase
    {
        [Fact]
        public void Fuente_is_added_with_its_location_listed_modified_and_deleted()
        {
            int idTipo = Save(new TipoFuenteAgua { Descripción = "Manantial" }).IdTipoFuente;
            int idOtroTipo = Save(new TipoFuenteAgua { Descripción = "Rio" }).IdTipoFuente;
            // The location is new, so it is inserted along with the source, and the source's
            // IdUbicacion comes from it.
            var fuente = new FuenteAgua { Denominacion = "Ojo de agua", Duenio = "Comunidad", Caudal = 1.5, IdTipoFuente = idTipo, Ubicacion = new Ubicacion { Altura = 3200, CoorX = 10, CoorY = 20 } };
            new FuenteDaguaDAO().agregarFuente(fuente);

            Assert.Equal(new[] { "Ojo de agua" }, new FuenteDaguaDAO().ListaFuentes().Select(f => f.Denominacion));
            // A key with no source gives null.
            Assert.Null(new FuenteDaguaDAO().GetFuentebyId(fuente.Id + 1));

            // The location's fields are copied onto the stored location; its key is not.
            var cambio = new FuenteAgua { Id = fuente.Id, Denominacion = "Puquio", Duenio = "JASS", Caudal = 2.5, IdTipoFuente = idOtroTipo, IdUbicacion = null, Ubicacion = new Ubicacion { Altura = 3300, CoorX = 11, CoorY = 21 } };
            new FuenteDaguaDAO().modificarFuente(cambio);

            var dao = new FuenteDaguaDAO();
            var leida = dao.GetFuentebyId(fuente.Id);
            // The update takes the new name, owner, flow and type. IdUbicacion keeps its stored
            // value even though cambio sets it to null.
            Assert.Equal(new object[] { "Puquio", "JASS", 2.5, idOtroTipo, fuente.IdUbicacion }, new object[] { leida.Denominacion, leida.Duenio, leida.Caudal, leida.IdTipoFuente, leida.IdUbicacion });
            Assert.Equal(new int?[] { 3300, 11, 21 }, new[] { leida.Ubicacion.Altura, leida.Ubicacion.CoorX, leida.Ubicacion.CoorY });
            // Copying onto the stored location adds no second Ubicacion row.
            Assert.Equal(1, dao.context.Ubicacions.Count());

            // Deleting an unknown id leaves the stored source in place.
            dao.eliminarFuente(fuente.Id + 1);
            dao.eliminarFuente(fuente.Id);
            Assert.Empty(new FuenteDaguaDAO().ListaFuentes());
        }

        [Fact]
        public void ListatipoFuenteAgua_lists_the_types_from_Z_to_A()
        {
            Save(new TipoFuenteAgua { Descripción = "Manantial" });
            Save(new TipoFuenteAgua { Descripción = "Rio" });
            Save(new TipoFuenteAgua { Descripción = "Laguna" });

            var tipos = new FuenteDaguaDAO().ListatipoFuenteAgua();

            // The expected order is by Descripción, descending.
            Assert.Equal(new[] { "Rio", "Manantial", "Laguna" }, tipos.Select(t => t.Descripción));
        }
    }
}
