using System;
using System.Data.SQLite;

namespace SILAS.Example
{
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
