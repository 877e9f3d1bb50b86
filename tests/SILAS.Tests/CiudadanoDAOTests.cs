/*
 * Runs CiudadanoDAO against a fresh database. One test takes citizens through add, paging, surname
 * search, update and delete; the other checks which references make CanDeleteCiudadano answer
 * false.
 */
using System;
using System.Linq;
using SILAS.DAO;
using SILAS.Entidades;
using Xunit;

namespace SILAS.Tests
{
    public class CiudadanoDAOTests : FreshDatabase
    {
        private static Ciudadano NewCiudadano(string apPaterno)
        {
            return new Ciudadano { Nombres = "Rosa", ApPaterno = apPaterno, ApMaterno = "Huaman", DNI = "87654321", Sexo = "F" };
        }

        [Fact]
        public void Ciudadano_is_added_paged_searched_modified_and_deleted()
        {
            ICiudadanoDAO dao = new CiudadanoDAO();
            var vega = NewCiudadano("Vega");
            dao.agregarCiudadano(vega);
            dao.agregarCiudadano(NewCiudadano("Rojas"));
            dao.agregarCiudadano(NewCiudadano("Alva"));

            // Sorted by surname the three are Alva, Rojas and Vega, so page 1 of size 2 holds the
            // first two.
            Assert.Equal(new[] { "Alva", "Rojas" }, dao.GetAllFromCiudadano(1, 2).Select(c => c.ApPaterno));
            Assert.Equal(new[] { "Rojas" }, dao.GetAllFromCiudadanoByCriterio("JAS").Select(c => c.ApPaterno));
            Assert.Equal(3, dao.GetAllFromCiudadanoByCriterio(null).Count);
            // Upper-cased, "A" is in ALVA, ROJAS and VEGA, so all three match. Page 2 of size 1 is
            // Rojas, and TotalItemCount counts the filtered query, not the page.
            var pagina = dao.GetAllFromCiudadanoByCriterio("a", 2, 1);
            Assert.Equal(new[] { "Rojas" }, pagina.Select(c => c.ApPaterno));
            Assert.Equal(3, pagina.TotalItemCount);

            var cambio = NewCiudadano("Vega Luna");
            // A new DAO marks this detached copy as Modified, so every column takes the copy's
            // value. The first DAO's context still tracks vega under the same key.
            cambio.Id = vega.Id;
            new CiudadanoDAO().modificarCiudadano(cambio);
            Assert.Equal("Vega Luna", new CiudadanoDAO().getCiudadanobyId(vega.Id).ApPaterno);

            ICiudadanoDAO borra = new CiudadanoDAO();
            // An id with no citizen is ignored without an error, and the real delete that follows
            // still works.
            borra.eliminarCiudadano(vega.Id + 100);
            borra.eliminarCiudadano(vega.Id);
            Assert.Null(new CiudadanoDAO().getCiudadanobyId(vega.Id));
            Assert.Equal(2, new CiudadanoDAO().GetAllFromCiudadano(1, 10).TotalItemCount);
        }

        [Fact]
        public void CanDeleteCiudadano_is_false_while_a_visit_detail_or_a_board_refers_to_the_citizen()
        {
            int libre = Save(NewCiudadano("Alva")).Id;
            int enVisita = Save(NewCiudadano("Rojas")).Id;
            int enConsejo = Save(NewCiudadano("Vega")).Id;
            var visita = new Visita { Fecha = new DateTime(2024, 5, 10) };
            // The detail is saved with the visit, which gives it the new visit's key.
            visita.DetalleVisitas.Add(new DetalleVisita { IdCiudadano = enVisita });
            Save(visita);
            Save(new ConsejoDirectivo { IdCiudadano = enConsejo });

            ICiudadanoDAO dao = new CiudadanoDAO();
            Assert.True(dao.CanDeleteCiudadano(libre));
            Assert.False(dao.CanDeleteCiudadano(enVisita));
            Assert.False(dao.CanDeleteCiudadano(enConsejo));
        }
    }
}
