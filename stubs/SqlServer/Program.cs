// Stands in for Microsoft SQL Server in tests and development: it is not the product. A small TDS
// server on 127.0.0.1 that Mono's System.Data.SqlClient talks to as to SQL Server, keeping the data
// in SQLite (one file per SQL Server schema) and translating the T-SQL the program sends.
//
// Usage:
//   dotnet run --project stubs/SqlServer -- <port> <data folder> [<schema .sql file or folder>...]
// Port 0 takes a free port; the line "listening on 127.0.0.1:<port>" tells which. On a new (empty)
// data folder it runs the schema files in order (a folder: its *.sql by name; GO separates batches;
// USE <schema> sets the schema of one-part names, else dbo). On every start it takes their CREATE
// PROCEDUREs again, so edited procedures apply; procedures created by clients are kept too.
// Any user and password log in; the login's database= is the schema of one-part names.
// Connection string: Server=127.0.0.1,<port>;user id=amseed;password=x;database=amseed
//
// The T-SQL it takes is what the program uses (see Translator.cs and Engine.cs): SELECT with TOP,
// joins (also old *=), derived tables, GROUP BY/HAVING, UNION, subqueries, SELECT INTO; INSERT
// (VALUES or SELECT), UPDATE/DELETE (also with FROM); CREATE SCHEMA/TABLE (identity, defaults,
// keys), ALTER TABLE ADD column, DROP/TRUNCATE TABLE; variables, IF/ELSE, WHILE, BEGIN/END,
// RETURN, EXEC, TRY/CATCH, RAISERROR; the common built-ins. Not taken: CTEs, table variables,
// window functions, cursors, user functions, views, triggers, transactions (ignored), constraints
// added by ALTER TABLE, OUTPUT parameters of RPC calls (EXEC inside T-SQL does pass them back).
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        if (args.Length < 2 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServerStandIn <port> <data folder> [<schema .sql file or folder>...]");
            return 2;
        }
        var files = new List<string>();
        foreach (var a in args.Skip(2))
        {
            if (Directory.Exists(a)) files.AddRange(Directory.GetFiles(a, "*.sql").OrderBy(f => f, StringComparer.Ordinal));
            else if (File.Exists(a)) files.Add(a);
            else
            {
                Console.Error.WriteLine("no such schema file or folder: " + a);
                return 2;
            }
        }
        var store = new Store(Path.GetFullPath(args[1]));
        var engine = new Engine(store);
        engine.LoadSchemaFiles(files, store.IsNew);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            var connection = new TdsConnection(client, engine);
            new Thread(connection.Run) { IsBackground = true }.Start();
        }
    }
}
