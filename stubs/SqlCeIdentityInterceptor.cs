// SQL CE stand-in for the SQL Server Compact statement "ALTER TABLE <table> ALTER COLUMN <column> IDENTITY (<n>, 1)",
// which SQLite lacks: an EF6 command interceptor (registered in App.config) that turns exactly that statement into
// its SQLite equivalent, setting the table's sqlite_sequence value to n - 1 so that the next AUTOINCREMENT key is n.
// Every other command passes through unchanged.
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Ber
{
    public class SqlCeIdentityInterceptor : DbCommandInterceptor
    {
        private static readonly Regex IdentityStatement = new Regex(
            @"^\s*ALTER\s+TABLE\s+(\w+)\s+ALTER\s+COLUMN\s+\w+\s+IDENTITY\s*\(\s*(-?\d+)\s*,\s*1\s*\)\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        public override void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            Match m = IdentityStatement.Match(command.CommandText);
            if (!m.Success)
            {
                return;
            }
            command.CommandText =
                "UPDATE sqlite_sequence SET seq = @seq WHERE name = @name COLLATE NOCASE; " +
                "INSERT INTO sqlite_sequence (name, seq) SELECT name, @seq FROM sqlite_master " +
                "WHERE type = 'table' AND name = @name COLLATE NOCASE " +
                "AND NOT EXISTS (SELECT 1 FROM sqlite_sequence WHERE name = @name COLLATE NOCASE)";
            command.Parameters.Clear();
            AddParameter(command, "@name", m.Groups[1].Value);
            AddParameter(command, "@seq", long.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) - 1);
        }

        private static void AddParameter(DbCommand command, string name, object value)
        {
            DbParameter p = command.CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            command.Parameters.Add(p);
        }
    }
}
