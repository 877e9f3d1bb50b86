using SILAS.DAO;
using SILAS.Entidades;
using SILAS.Example;
using Xunit;

// Every test uses the one database file that the connection string names.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SILAS.Tests
{
    /// <summary>
    /// Base of the tests: a fresh database before each test, set up as the example sets it up.
    /// </summary>
    public abstract class FreshDatabase
    {
        protected FreshDatabase()
        {
            SQLiteSetup.FreshDatabase();
        }

        protected static T Save<T>(T entity) where T : class
        {
            using (var context = new SILASBDContext())
            {
                context.Set<T>().Add(entity);
                context.SaveChanges();
            }
            return entity;
        }

        protected static Empleado NewEmpleado(string apPaterno, int idCargo)
        {
            return new Empleado { Nombre = "N", ApPaterno = apPaterno, ApMaterno = "M", DNI = "12345678", IdCargo = idCargo };
        }
    }
}
