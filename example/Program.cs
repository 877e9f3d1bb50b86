/*
 * Makes a fresh database and seeds two positions through its own context. It then drives the DAOs
 * as a front end would: it reads the positions back, adds two employees that point at them, and
 * prints a page of employees and a surname search.
 */
using System;
using SILAS.DAO;
using SILAS.Entidades;

namespace SILAS.Example
{
    /// <summary>
    /// The libraries in use, as a front end would call them, on a fresh silas.db.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            SQLiteSetup.FreshDatabase();

            using (var context = new SILASBDContext())
            {
                context.Cargoes.Add(new Cargo { Descripcion = "Promotor", Abreviatura = "PRO" });
                context.Cargoes.Add(new Cargo { Descripcion = "Supervisor", Abreviatura = "SUP" });
                context.SaveChanges();
            }

            // The tests expect GetAllFromCargo to list positions from Z to A, so cargos[0] is
            // Supervisor and goes to Ana Torres, and cargos[1] is Promotor and goes to Luis
            // Quispe.
            var cargos = new CargoDAO().GetAllFromCargo();
            IEmpleadoDAO empleados = new EmpleadoDAO();
            empleados.agregarEmpleado(new Empleado { Nombre = "Ana", ApPaterno = "Torres", ApMaterno = "Rojas", DNI = "40000001", IdCargo = cargos[0].Id });
            empleados.agregarEmpleado(new Empleado { Nombre = "Luis", ApPaterno = "Quispe", ApMaterno = "Mamani", DNI = "40000002", IdCargo = cargos[1].Id });

            Console.WriteLine("Employees, page 1:");
            foreach (Empleado empleado in empleados.GetAllFromEmpleado(1, 10))
            {
                Console.WriteLine("  {0} {1}", empleado.Nombre, empleado.ApPaterno);
            }
            Console.WriteLine("Surname holding \"tor\":");
            // Lower-case "tor" still finds Torres, since the surname search ignores case.
            foreach (Empleado empleado in empleados.GetAllFromEmpleadoByCriterio("tor"))
            {
                Console.WriteLine("  {0} {1}", empleado.Nombre, empleado.ApPaterno);
            }
            Console.WriteLine("Positions: {0}", string.Join(", ", cargos));
        }
    }
}
