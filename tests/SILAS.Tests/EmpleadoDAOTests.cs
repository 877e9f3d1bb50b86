/*
 * Runs EmpleadoDAO and CargoDAO against a fresh database for each test. The tests cover the order
 * of positions, paging by surname, the surname search as a list and as a page, a full add, modify
 * and delete cycle, and the refusal of an employee whose position does not exist.
 */
using System.Data.Entity.Infrastructure;
using System.Linq;
using SILAS.DAO;
using SILAS.Entidades;
using Xunit;

namespace SILAS.Tests
{
    public class EmpleadoDAOTests : FreshDatabase
    {
        /// <summary>
        /// Saves one Promotor position, adds one employee per surname under it and returns the
        /// position's id.
        /// </summary>
        private int AddEmpleados(params string[] apellidos)
        {
            int idCargo = Save(new Cargo { Descripcion = "Promotor" }).Id;
            IEmpleadoDAO dao = new EmpleadoDAO();
            foreach (string apellido in apellidos)
            {
                dao.agregarEmpleado(NewEmpleado(apellido, idCargo));
            }
            return idCargo;
        }

        [Fact]
        public void GetAllFromCargo_lists_every_position_from_Z_to_A()
        {
            Save(new Cargo { Descripcion = "Jefe" });
            Save(new Cargo { Descripcion = "Tecnico" });
            Save(new Cargo { Descripcion = "Asistente" });

            var cargos = new CargoDAO().GetAllFromCargo();

            // The expected order is by Descripcion, descending.
            Assert.Equal(new[] { "Tecnico", "Jefe", "Asistente" }, cargos.Select(c => c.Descripcion));
        }

        [Fact]
        public void GetAllFromEmpleado_pages_by_ApPaterno_from_page_1()
        {
            AddEmpleados("Vega", "Alva", "Mora");
            var dao = new EmpleadoDAO();

            var primera = dao.GetAllFromEmpleado(1, 2);
            Assert.Equal(new[] { "Alva", "Mora" }, primera.Select(e => e.ApPaterno));
            Assert.Equal(3, primera.TotalItemCount);
            // Three items in pages of two give (3 + 2 - 1) / 2 = 2 pages. Page 3 starts past the
            // end and comes back empty rather than failing.
            Assert.Equal(2, primera.PageCount);
            Assert.Equal(new[] { "Vega" }, dao.GetAllFromEmpleado(2, 2).Select(e => e.ApPaterno));
            Assert.Empty(dao.GetAllFromEmpleado(3, 2));
        }

        [Fact]
        public void GetAllFromEmpleadoByCriterio_matches_any_part_of_the_surname_in_any_case()
        {
            AddEmpleados("Torres", "Altamirano", "Rojas", "Z01", "Z02", "Z03", "Z04", "Z05", "Z06", "Z07", "Z08");
            var dao = new EmpleadoDAO();

            // Only ROJAS holds JAS once both sides are upper-cased.
            Assert.Equal(new[] { "Rojas" }, dao.GetAllFromEmpleadoByCriterio("JAS").Select(e => e.ApPaterno));
            // Null and empty give the first 10 by surname, out of 11.
            var todos = dao.GetAllFromEmpleadoByCriterio(null);
            Assert.Equal(10, todos.Count);
            // In surname order, Altamirano, Rojas, Torres and Z01 to Z07 fill the 10 places, which
            // leaves Z08 out.
            Assert.Equal("Altamirano", todos[0].ApPaterno);
            Assert.DoesNotContain(todos, e => e.ApPaterno == "Z08");
            // An empty criterio matches every surname because the registered CHARINDEX returns 1
            // for an empty needle.
            Assert.Equal(10, dao.GetAllFromEmpleadoByCriterio("").Count);
        }

        [Fact]
        public void GetAllFromEmpleadoByCriterio_as_a_page_keeps_the_filter()
        {
            AddEmpleados("Torres", "Quintero", "Rojas");
            var dao = new EmpleadoDAO();

            // R is in QUINTERO, ROJAS and TORRES, so all three match. In surname order, page 2 of
            // size 1 is Rojas.
            var pagina = dao.GetAllFromEmpleadoByCriterio("R", 2, 1);
            Assert.Equal(new[] { "Rojas" }, pagina.Select(e => e.ApPaterno));
            Assert.Equal(3, pagina.TotalItemCount);
            Assert.Equal(new[] { "Quintero" }, dao.GetAllFromEmpleadoByCriterio("tero", 1, 5).Select(e => e.ApPaterno));
            Assert.Equal(3, dao.GetAllFromEmpleadoByCriterio(null, 1, 5).TotalItemCount);
        }

        [Fact]
        public void Empleado_is_added_found_modified_and_deleted()
        {
            int idCargo = Save(new Cargo { Descripcion = "Promotor" }).Id;
            IEmpleadoDAO dao = new EmpleadoDAO();
            var empleado = NewEmpleado("Vega", idCargo);
            dao.agregarEmpleado(empleado);

            var cambio = NewEmpleado("Vega Luna", idCargo);
            cambio.Id = empleado.Id;
            cambio.Email = "vega@silas.pe";
            IEmpleadoDAO otro = new EmpleadoDAO();
            // The update goes through another DAO, whose context is not already tracking the added
            // employee.
            otro.modificarEmpleado(cambio);

            var leido = new EmpleadoDAO().getEmpleadobyId(empleado.Id);
            Assert.Equal("Vega Luna", leido.ApPaterno);
            Assert.Equal("vega@silas.pe", leido.Email);
            // The position must be reachable from the employee read back, through its Cargo
            // navigation.
            Assert.Equal("Promotor", leido.Cargo.Descripcion);

            IEmpleadoDAO borra = new EmpleadoDAO();
            // An unknown id is ignored, and the real delete that follows still works.
            borra.eliminarEmpleado(empleado.Id + 100);
            borra.eliminarEmpleado(empleado.Id);
            Assert.Null(new EmpleadoDAO().getEmpleadobyId(empleado.Id));
        }

        [Fact]
        public void Empleado_without_an_existing_Cargo_is_refused()
        {
            IEmpleadoDAO dao = new EmpleadoDAO();

            // The fresh database holds no position with id 99, so the link to Cargo cannot be met
            // and saving fails with DbUpdateException.
            Assert.Throws<DbUpdateException>(() => dao.agregarEmpleado(NewEmpleado("Vega", 99)));
        }
    }
}
