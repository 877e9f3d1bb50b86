using System;
using System.Configuration;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.IO;
using SILAS.DAO;
using SILAS.Entidades;
using SILAS.Example;
using Xunit;

// Every test uses the one database file that the connection string names.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SILAS.Tests
{
    /// <summary>
    /// Base of the tests: registers the SQLite factories and CHARINDEX, as the example does, and makes a fresh database from
    /// SILASBD.sql before each test.
    /// </summary>
    public abstract class FreshDatabase
    {
        protected FreshDatabase()
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SQLiteFunction.RegisterFunction(typeof(CharIndex));
            var builder = new SQLiteConnectionStringBuilder(ConfigurationManager.ConnectionStrings["SILASBDContext"].ConnectionString);
            File.Delete(builder.DataSource);
            using (var connection = new SQLiteConnection(builder.ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "sql", "SILASBD.sql"));
                command.ExecuteNonQuery();
            }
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
