using System;
using System.Configuration;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.IO;

namespace SILAS.Example
{
    /// <summary>
    /// A caller's SQLite settings, which the tests share.
    /// </summary>
    public static class SQLiteSetup
    {
        /// <summary>
        /// Registers the ADO.NET factories (.NET reads no system.data section) and CHARINDEX, then
        /// makes a fresh database, in the file that the connection string names, from SILASBD.sql.
        /// </summary>
        public static void FreshDatabase()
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
    }

    /// <summary>
    /// CHARINDEX(needle, haystack), into which the SQLite EF6 provider turns Contains and
    /// StartsWith: the 1-based place of needle, 0 when it is absent and 1 when it is empty, so an
    /// empty criterio holds in every text as with SQL Server's LIKE. It replaces SQLite's own,
    /// which answers an empty needle unreliably.
    /// </summary>
    [SQLiteFunction(Name = "CHARINDEX", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class CharIndex : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is string needle && args[1] is string haystack)
            {
                return haystack.IndexOf(needle, StringComparison.Ordinal) + 1;
            }
            return DBNull.Value;
        }
    }
}
