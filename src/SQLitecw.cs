/*
 * Adds four scalar SQL functions that cSQLite binds to each connection it opens. REGEXP does regex
 * matching, CONTAINS does substring tests, and GetFileName and GetFileNameWithoutExt strip a path.
 * Each converts its arguments with Convert.ToString, so a NULL argument arrives as an empty
 * string.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Linq;
using System.Text.RegularExpressions;

namespace MainProject
{
    [SQLiteFunction(Name = "REGEXP", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class SQLiteRegexp : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            // SQLite rewrites X REGEXP Y as REGEXP(Y, X), so args[0] is the pattern and args[1]
            // the text tested against it.
            return Regex.IsMatch(Convert.ToString(args[1]), Convert.ToString(args[0]));
        }
    }
    [SQLiteFunction(Name = "CONTAINS", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class SQLiteContains : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            // True when the second argument contains the first. An empty first argument always
            // matches.
            return Convert.ToString(args[1]).Contains(Convert.ToString(args[0]));
        }
    }
    [SQLiteFunction(Name = "GetFileName", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class SQLiteGetFileName : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            return Path.GetFileName(Convert.ToString(args[0]));
        }
    }
    [SQLiteFunction(Name = "GetFileNameWithoutExt", Arguments = 1, FuncType = FunctionType.Scalar)]
    public class SQLiteGetFileNameWithoutExt : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            return Path.GetFileNameWithoutExtension(Convert.ToString(args[0]));
        }
    }
}
