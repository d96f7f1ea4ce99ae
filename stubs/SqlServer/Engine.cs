// Part of the SQL Server stand-in: runs T-SQL batches on SQLite. It splits a batch into
// statements (T-SQL needs no ';' between them), runs EXEC-less procedure calls from the schema's
// procedures, and turns what SQLite lacks into SQLite: @@IDENTITY, DELETE without FROM, '+' joining
// strings, N'' literals, and in the schema IDENTITY(1,1) and computed columns.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public record Procedure(string[] Parameters, string Body);

/// <summary>One statement's outcome: a result set (Columns not null) or a count of changed rows.</summary>
public record Result(string[] Columns, ColumnType[] Types, List<object[]> Rows, int RecordsAffected);

public enum ColumnType { Int4, Int8, Bit, Float, NVarChar }

/// <summary>An error that goes to the client as a SQL Server ERROR token.</summary>
public class SqlError(int number, string message) : Exception(message)
{
    public int Number { get; } = number;
}

public class Engine(string file)
{
    /// <summary>Marks a parameter that the client declared but sent without a value.</summary>
    public static readonly object NotSupplied = new();

    static readonly Regex Token = new(@"--[^\n]*|'(?:[^']|'')*'|\[[^\]]*\]|@@?\w+|\w+|\s+|.", RegexOptions.Singleline);
    static readonly HashSet<string> StatementStart = ["select", "insert", "update", "delete", "create", "drop", "exec", "execute"];
    readonly string connectionString = new SqliteConnectionStringBuilder { DataSource = file, DefaultTimeout = 30 }.ToString();

    public Dictionary<string, Procedure> Procedures { get; } = new(StringComparer.OrdinalIgnoreCase);

    public SqliteConnection Open()
    {
        var db = new SqliteConnection(connectionString);
        db.Open();
        db.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
        return db;
    }

    public void Execute(SqliteConnection db, string sql, IDictionary<string, object> parameters, Action<Result> output)
    {
        List<List<string>> statements = Statements(sql);
        // Only the first statement is checked for a procedure call, and when it is one the batch's
        // later statements are not run, unlike SQL Server, which runs them after the procedure.
        if (statements.Count > 0 && TryCallProcedure(db, statements[0], parameters, output))
            return;
        foreach (List<string> statement in statements)
            Run(db, statement, parameters, output);
    }

    // A batch that starts with a procedure's name (EXEC optional) calls it with the listed arguments.
    bool TryCallProcedure(SqliteConnection db, List<string> tokens, IDictionary<string, object> parameters, Action<Result> output)
    {
        List<string> words = tokens.Where(IsSignificant).ToList();
        int at = words.Count > 0 && words[0].StartsWith("exec", StringComparison.OrdinalIgnoreCase) ? 1 : 0;
        if (words.Count <= at || !Procedures.TryGetValue(words[at], out Procedure procedure))
            return false;
        var arguments = new List<object>();
        foreach (string word in words.Skip(at + 1).Where(w => w != ","))
        {
            if (word.StartsWith('@'))
                arguments.Add(Value(parameters, word));
            else if (word.StartsWith('\''))
                arguments.Add(word[1..^1].Replace("''", "'"));
            else if (!word.Equals("N", StringComparison.OrdinalIgnoreCase))
                arguments.Add(long.TryParse(word, out long number) ? number : double.Parse(word, CultureInfo.InvariantCulture));
        }
        var bound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < procedure.Parameters.Length; i++)
            bound[procedure.Parameters[i]] = i < arguments.Count ? arguments[i] : DBNull.Value;
        foreach (List<string> statement in Statements(procedure.Body))
            Run(db, statement, bound, output);
        return true;
    }

    static bool IsSignificant(string token) => !char.IsWhiteSpace(token[0]) && !token.StartsWith("--");

    static object Value(IDictionary<string, object> parameters, string name)
    {
        if (!parameters.TryGetValue(name, out object value))
            throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
        if (value == NotSupplied)
            throw new SqlError(8178, $"The parameterized query expects the parameter '{name}', which was not supplied.");
        return value;
    }

    static List<List<string>> Statements(string sql)
    {
        var statements = new List<List<string>>();
        var current = new List<string>();
        int depth = 0;
        string first = null, previous = null;
        bool sawValues = false;
        void Flush()
        {
            if (first != null)
                statements.Add(current);
            current = [];
            first = previous = null;
            sawValues = false;
        }
        foreach (Match match in Token.Matches(sql))
        {
            string token = match.Value, word = token.ToLowerInvariant();
            if (!IsSignificant(token))
            {
                current.Add(token);
                continue;
            }
            if (token == ";" && depth == 0)
            {
                Flush();
                continue;
            }
            bool continues = word == "select" && (previous is "union" or "all" or "as" or "except" or "intersect" || first == "insert" && !sawValues);
            if (depth == 0 && first != null && StatementStart.Contains(word) && !continues)
                Flush();
            depth += token == "(" ? 1 : token == ")" ? -1 : 0;
            first ??= word;
            sawValues |= depth == 0 && word == "values";
            previous = word;
            current.Add(token);
        }
        Flush();
        return statements;
    }

    static string Translate(List<string> tokens)
    {
        var significant = Enumerable.Range(0, tokens.Count).Where(i => IsSignificant(tokens[i])).ToList();
        string Neighbour(int i, int step)
        {
            int k = significant.IndexOf(i) + step;
            return k >= 0 && k < significant.Count ? tokens[significant[k]] : "";
        }
        var sql = new StringBuilder();
        for (int i = 0; i < tokens.Count; i++)
        {
            string token = tokens[i];
            if (token.StartsWith("--"))
                continue;
            if (token.Equals("@@identity", StringComparison.OrdinalIgnoreCase))
                token = "last_insert_rowid()";
            else if (token.Equals("N", StringComparison.OrdinalIgnoreCase) && i + 1 < tokens.Count && tokens[i + 1].StartsWith('\''))
                token = "";
            else if (token == "+" && (Neighbour(i, -1).StartsWith('\'') || Neighbour(i, 1).StartsWith('\'') || Neighbour(i, 1).Equals("N", StringComparison.OrdinalIgnoreCase)))
                token = "||";
            else if (token.Equals("delete", StringComparison.OrdinalIgnoreCase) && i == significant[0] && !Neighbour(i, 1).Equals("from", StringComparison.OrdinalIgnoreCase))
                token = "DELETE FROM";
            sql.Append(token);
        }
        string text = sql.ToString();
        if (Regex.IsMatch(text, @"^\s*CREATE\s+TABLE", RegexOptions.IgnoreCase))
        {
            text = Regex.Replace(text, @"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            // A computed column takes NUMERIC affinity, so '3' still matches 3 as in SQL Server.
            text = Regex.Replace(text, @"([(,]\s*)(\w+)\s+AS\s*\(", "$1$2 NUMERIC GENERATED ALWAYS AS (", RegexOptions.IgnoreCase);
        }
        return text;
    }

    static void Run(SqliteConnection db, List<string> tokens, IDictionary<string, object> parameters, Action<Result> output)
    {
        using SqliteCommand command = db.CreateCommand();
        command.CommandText = Translate(tokens);
        foreach (string name in tokens.Where(t => t.StartsWith('@') && !t.StartsWith("@@")).Distinct(StringComparer.OrdinalIgnoreCase))
            command.Parameters.AddWithValue(name, ToSqlite(Value(parameters, name)));
        using SqliteDataReader reader = command.ExecuteReader();
        if (reader.FieldCount == 0)
        {
            while (reader.Read()) { }
            output?.Invoke(new Result(null, null, null, reader.RecordsAffected));
            return;
        }
        int count = reader.FieldCount;
        string[] declared = new string[count], names = new string[count];
        for (int i = 0; i < count; i++)
        {
            names[i] = reader.GetName(i);
            try { declared[i] = reader.GetDataTypeName(i).ToUpperInvariant(); }
            catch (InvalidOperationException) { declared[i] = ""; }
        }
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[count];
            reader.GetValues(row);
            rows.Add(row);
        }
        var types = Enumerable.Range(0, count).Select(i => TypeOf(declared[i], rows.Select(r => r[i]).Where(v => v != DBNull.Value).ToList())).ToArray();
        output?.Invoke(new Result(names, types, rows, rows.Count));
    }

    /// <summary>
    /// Result types are guessed from the declared type and the values returned. So a decimal or
    /// money column comes back as float, and a date column or an empty non-integer column comes
    /// back as nvarchar, while SQL Server reports each column's declared type.
    /// </summary>
    static ColumnType TypeOf(string declared, List<object> values)
    {
        bool integers = values.All(v => v is long);
        if (declared.Contains("BIT") && integers)
            return ColumnType.Bit;
        if (integers && (values.Count > 0 || declared.Contains("INT")))
            return declared.Contains("BIGINT") || values.Any(v => (long)v is > int.MaxValue or < int.MinValue) ? ColumnType.Int8 : ColumnType.Int4;
        if (values.Count > 0 && values.All(v => v is long or double))
            return ColumnType.Float;
        return ColumnType.NVarChar;
    }

    /// <summary>
    /// Decimals are stored as doubles, so they can lose digits that SQL Server's decimal keeps.
    /// </summary>
    static object ToSqlite(object value) => value switch
    {
        null => DBNull.Value,
        bool b => b ? 1L : 0L,
        decimal d => (double)d,
        float f => (double)f,
        DateTime t => t.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
        Guid g => g.ToString().ToUpperInvariant(),
        _ => value,
    };
}
