/*
 * Runs VisitaDAO against a fresh database. Each visit is added with one detail that links an
 * employee and a citizen, then paged, searched, changed and deleted. A detail is also cleared one
 * side at a time until it goes.
 */
using System;
using System.Linq;
using SILAS.DAO;
using SILAS.Entidades;
using Xunit;

namespace SILAS.Tests
{
    public class VisitaDAOTests : FreshDatabase
    {
        private int idEmpleado;
        private int idCiudadano;

        /// <summary>
        /// Runs after the base constructor has made the database, so the position, employee and
        /// citizen rows exist for every test in the class.
        /// </summary>
        public VisitaDAOTests()
        {
            int idCargo = Save(new Cargo { Descripcion = "Promotor" }).Id;
            this.idEmpleado = Save(NewEmpleado("Vega", idCargo)).Id;
            this.idCiudadano = Save(new Ciudadano { Nombres = "Rosa", ApPaterno = "Quispe", ApMaterno = "Huaman", DNI = "87654321" }).Id;
        }

        private Visita NewVisita(string observaciones)
        {
            var visita = new Visita { Fecha = new DateTime(2024, 5, 10), Observaciones = observaciones };
            // The detail gets its visit key when agregarVisita saves the visit.
            visita.DetalleVisitas.Add(new DetalleVisita { IdEmpleado = this.idEmpleado, IdCiudadano = this.idCiudadano });
            new VisitaDAO().agregarVisita(visita);
            return visita;
        }

        [Fact]
        public void Visita_is_added_with_its_details_paged_found_modified_and_deleted()
        {
            var primera = NewVisita("Lluvia intensa");
            NewVisita("Sin novedad");
            NewVisita("Camino con lluvia");

            var dao = new VisitaDAO();
            var pagina = dao.GetAllFromVisita(1, 2);
            // The test expects the first page to hold the first two visits in the order they were
            // added.
            Assert.Equal(new[] { "Lluvia intensa", "Sin novedad" }, pagina.Select(v => v.Observaciones));
            Assert.Equal(3, pagina.TotalItemCount);
            // "LLUVIA" matches two visits regardless of case. Page 2 of size 1 is the second of
            // them, Camino con lluvia.
            Assert.Equal(new[] { "Camino con lluvia" }, dao.GetAllFromVisitaByCriterio("LLUVIA", 2, 1).Select(v => v.Observaciones));
            Assert.Equal(3, dao.GetAllFromVisitaByCriterio(null, 1, 10).Count());

            var leida = new VisitaDAO().getFromVisitabyId(primera.Id);
            Assert.Equal(this.idCiudadano, leida.DetalleVisitas.Single().IdCiudadano);

            var cambio = new Visita { Id = primera.Id, Fecha = new DateTime(2024, 6, 1), Observaciones = "Revisada" };
            new VisitaDAO().modificarVisita(cambio);
            Assert.Equal("Revisada", new VisitaDAO().getFromVisitabyId(primera.Id).Observaciones);

            new VisitaDAO().eliminarVisita(primera.Id);
            var otro = new VisitaDAO();
            Assert.Null(otro.getFromVisitabyId(primera.Id));
            // Three details were saved and two remain, so deleting the visit also removed its
            // detail.
            Assert.Equal(2, otro.context.DetalleVisitas.Count());
        }

        [Fact]
        public void Detail_entry_keeps_its_other_side_and_goes_once_neither_is_left()
        {
            var visita = NewVisita("Sin novedad");
            int idDetalle = visita.DetalleVisitas.Single().Id;

            // The detail's key is the pair (idDetalle, visita.Id). Clearing the citizen keeps the
            // row because the employee still refers to it.
            new VisitaDAO().eliminarDetalleciu(idDetalle, this.idCiudadano, visita.Id);
            var detalle = new VisitaDAO().context.DetalleVisitas.Single();
            Assert.Null(detalle.IdCiudadano);
            Assert.Equal(this.idEmpleado, detalle.IdEmpleado);

            // Once the employee is cleared too, neither side is left, so the row is deleted while
            // the visit stays.
            new VisitaDAO().eliminarDetalleemple(idDetalle, this.idEmpleado, visita.Id);
            Assert.Empty(new VisitaDAO().context.DetalleVisitas);
            Assert.NotNull(new VisitaDAO().getFromVisitabyId(visita.Id));
        }
    }
}
