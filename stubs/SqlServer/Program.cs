// Stand-in for SQL Server, for running the shop where no SQL Server can run.
// It speaks TDS 7.4 on 127.0.0.1 (PRELOGIN without encryption, LOGIN7, SQL batches, RPC
// sp_executesql, attention, MARS over SMUX) and hands each statement to SQLite after turning the
// T-SQL the shop uses into SQLite's dialect. A missing database file is made from the T-SQL schema;
// the schema's procedures are read from it at every start.
// Usage: dotnet SqlServer.dll --port 14330 --database <file> --schema <OnlineShop.sql>
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        string Arg(string name) => args[Array.IndexOf(args, name) + 1];
        int port = int.Parse(Arg("--port"));
        string database = Path.GetFullPath(Arg("--database"));
        string schema = File.ReadAllText(Arg("--schema"));

        bool create = !File.Exists(database);
        var engine = new Engine(database);
        using (var db = engine.Open())
        {
            foreach (string batch in Regex.Split(schema, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                Match proc = Regex.Match(batch, @"^\s*CREATE\s+PROC(?:EDURE)?\s+(\w+)(.*?)\bAS\b(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (proc.Success)
                    engine.Procedures[proc.Groups[1].Value] = new Procedure(
                        Regex.Matches(proc.Groups[2].Value, @"@\w+").Select(m => m.Value).ToArray(), proc.Groups[3].Value);
                else if (create && batch.Trim().Length > 0)
                    engine.Execute(db, batch, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), null);
            }
        }

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, database {database}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new TdsConnection(client, engine).Run()) { IsBackground = true }.Start();
        }
    }
}
