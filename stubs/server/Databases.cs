using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace RenraviaServer;

/// <summary>
/// One in-memory SQLite database per database name, made at first use from the program's schema
/// (renravia/sql/NAME.sql) and the sample rows (data/NAME.sql). All access is serialised.
/// </summary>
sealed class Databases
{
    readonly string schemaDir, dataDir;
    readonly Dictionary<string, SqliteConnection> open = new(StringComparer.OrdinalIgnoreCase);

    public Databases(string schemaDir, string dataDir)
    {
        this.schemaDir = schemaDir;
        this.dataDir = dataDir;
    }

    public bool Exists(string name) => name != null && File.Exists(Path.Combine(schemaDir, name + ".sql"));

    public T Use<T>(string name, Func<SqliteConnection, T> work)
    {
        lock (open)
        {
            if (!open.TryGetValue(name, out var conn))
            {
                conn = new SqliteConnection("Data Source=:memory:");
                conn.Open();
                Run(conn, ToSqlite(File.ReadAllText(Path.Combine(schemaDir, name + ".sql"))));
                string sample = Path.Combine(dataDir, name + ".sql");
                if (File.Exists(sample)) Run(conn, File.ReadAllText(sample));
                open[name] = conn;
            }
            return work(conn);
        }
    }

    /// <summary>The one T-SQL form the schema uses that SQLite spells otherwise.</summary>
    static string ToSqlite(string sql) =>
        Regex.Replace(sql, @"\bint\s+identity\s*\(\s*1\s*,\s*1\s*\)\s+primary\s+key", "integer primary key autoincrement", RegexOptions.IgnoreCase);

    static void Run(SqliteConnection conn, string sql)
    {
        using var cmd = conn.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }
}
