// Stand-in for SQL Server: listens for SqlClient connections (TDS 7.4, see Tds.cs) and hands each
// statement to a SQLite database file. Only the T-SQL that the program itself sends is rewritten
// for SQLite; everything else goes through as it is.
//
//   dotnet SqlServerStandIn.dll --db PersonProject2.db --schema src/Database/PersonProject2.sql [--port 1433]
//
// The database file is created from the schema script when it does not exist yet.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>One statement's outcome: a result set (Columns not null) or a count of changed rows.</summary>
class StatementResult
{
    public List<string> Columns;
    public List<string> DeclaredTypes;
    public List<object[]> Rows = new List<object[]>();
    public int RowCount;
}

static class Program
{
    static readonly object DbLock = new object();
    static SqliteConnection Db;

    static int Main(string[] args)
    {
        string dbPath = "PersonProject2.db", schemaPath = null;
        int port = 1433;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--db": dbPath = args[i + 1]; break;
                case "--schema": schemaPath = args[i + 1]; break;
                case "--port": port = int.Parse(args[i + 1]); break;
            }
        }

        bool create = !File.Exists(dbPath);
        if (create && schemaPath == null)
        {
            Console.Error.WriteLine($"{dbPath} does not exist: give --schema to create it");
            return 2;
        }
        Db = new SqliteConnection("Data Source=" + dbPath);
        Db.Open();
        if (create)
        {
            Execute(File.ReadAllText(schemaPath), new Dictionary<string, object>()).ToList();
            Console.WriteLine($"created {dbPath} from {schemaPath}");
        }

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, database {dbPath}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            var thread = new Thread(() => new TdsSession(client).Run()) { IsBackground = true };
            thread.Start();
        }
    }

    /// <summary>
    /// Runs every statement of a batch in order. A failing statement throws, after the results of
    /// the statements before it have been handed out.
    /// </summary>
    public static IEnumerable<StatementResult> Execute(string sql, Dictionary<string, object> parameters)
    {
        foreach (string statement in SplitStatements(sql))
        {
            StatementResult result;
            lock (DbLock)
            {
                result = ExecuteOne(Translate(statement), parameters);
            }
            yield return result;
        }
    }

    static StatementResult ExecuteOne(string sql, Dictionary<string, object> parameters)
    {
        Console.WriteLine("SQL: " + sql);
        using var cmd = Db.CreateCommand();
        cmd.CommandText = sql;
        foreach (var p in parameters)
            cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
        using var reader = cmd.ExecuteReader();
        var result = new StatementResult();
        if (reader.FieldCount == 0)
        {
            result.RowCount = reader.RecordsAffected;
            return result;
        }
        result.Columns = new List<string>();
        result.DeclaredTypes = new List<string>();
        for (int i = 0; i < reader.FieldCount; i++)
        {
            result.Columns.Add(reader.GetName(i));
            string declared = "";
            try { declared = reader.GetDataTypeName(i); } catch (Exception) { }
            result.DeclaredTypes.Add(declared ?? "");
        }
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            reader.GetValues(row);
            result.Rows.Add(row);
        }
        result.RowCount = result.Rows.Count;
        return result;
    }

    /// <summary>Splits a batch on the semicolons that stand outside quotes and brackets.</summary>
    static List<string> SplitStatements(string sql)
    {
        var statements = new List<string>();
        var current = new StringBuilder();
        char quote = '\0';
        foreach (char c in sql)
        {
            if (quote != '\0')
            {
                if (c == quote) quote = '\0';
            }
            else if (c == '\'' || c == '"') quote = c;
            else if (c == '[') quote = ']';
            else if (c == ';')
            {
                if (current.ToString().Trim() != "") statements.Add(current.ToString());
                current.Clear();
                continue;
            }
            current.Append(c);
        }
        if (current.ToString().Trim() != "") statements.Add(current.ToString());
        return statements;
    }

    /// <summary>
    /// The T-SQL forms that SQLite does not take: N'..' literals, INT IDENTITY(1,1) PRIMARY KEY,
    /// DELETE without FROM, SELECT TOP n, and INSERT ... VALUES into a table with an identity
    /// column (SQL Server leaves the identity out). String literals are set aside first, so that
    /// nothing inside them is rewritten.
    /// </summary>
    static string Translate(string sql)
    {
        var literals = new List<string>();
        string code = Regex.Replace(sql, @"(?<![\w])[Nn]?'(?:[^']|'')*'", m =>
        {
            literals.Add(m.Value.StartsWith("'") ? m.Value : m.Value.Substring(1));
            return "\u0001" + (literals.Count - 1) + "\u0001";
        });
        const RegexOptions ic = RegexOptions.IgnoreCase;

        code = Regex.Replace(code, @"\bint\s+identity\s*\(\s*\d+\s*,\s*\d+\s*\)\s+primary\s+key\b", "INTEGER PRIMARY KEY AUTOINCREMENT", ic);
        code = Regex.Replace(code, @"^(\s*)delete\s+(?!from\b)", "$1delete from ", ic);
        Match top = Regex.Match(code, @"^(\s*select\s+(?:distinct\s+)?)top\s+(\d+)\s+", ic);
        if (top.Success)
            code = top.Groups[1].Value + code.Substring(top.Length).TrimEnd() + " limit " + top.Groups[2].Value;
        Match insert = Regex.Match(code, @"^(\s*insert\s+into\s+)(\[?\w+\]?)(\s+values\s*\()", ic);
        if (insert.Success)
        {
            List<string> columns = InsertableColumns(insert.Groups[2].Value.Trim('[', ']'));
            code = insert.Groups[1].Value + insert.Groups[2].Value + "(" + string.Join(", ", columns) + ")"
                + insert.Groups[3].Value + code.Substring(insert.Length);
        }

        return Regex.Replace(code, "\u0001(\\d+)\u0001", m => literals[int.Parse(m.Groups[1].Value)]);
    }

    /// <summary>The table's columns less its identity (AUTOINCREMENT) and computed columns.</summary>
    static List<string> InsertableColumns(string table)
    {
        var columns = new List<string>();
        using var cmd = Db.CreateCommand();
        cmd.CommandText = "select sql from sqlite_master where type = 'table' and name = @name collate nocase";
        cmd.Parameters.AddWithValue("@name", table);
        string createSql = cmd.ExecuteScalar() as string ?? "";
        cmd.CommandText = "select name, hidden from pragma_table_xinfo(@name)";
        using var reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            string name = reader.GetString(0);
            bool identity = Regex.IsMatch(createSql, @"\b" + Regex.Escape(name) + @"\s+INTEGER\s+PRIMARY\s+KEY\s+AUTOINCREMENT", RegexOptions.IgnoreCase);
            if (reader.GetInt64(1) == 0 && !identity) columns.Add(name);
        }
        return columns;
    }

    /// <summary>A parameter value from the client as SQLite stores it.</summary>
    public static object ToSqlite(object value)
    {
        switch (value)
        {
            case bool b: return b ? 1L : 0L;
            case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            default: return value;
        }
    }
}
