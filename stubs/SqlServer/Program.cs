// Stands in for Microsoft SQL Server in tests and development: it is not the product. A small TDS
// server on 127.0.0.1 that Mono's System.Data.SqlClient talks to as to SQL Server, keeping the data
// in SQLite (one file per SQL Server schema) and translating the T-SQL the program sends.
//
// Usage:
//   dotnet run --project stubs/SqlServer -- <port> <data folder> [<schema .sql file or folder>...]
// Port 0 takes a free port; the line "listening on 127.0.0.1:<port>" tells which. On a new (empty)
// data folder it runs the schema files (CREATE SCHEMA/TABLE, data, CREATE PROCEDURE; GO separates
// batches); on every start it takes their CREATE PROCEDUREs again, so edited procedures apply.
// Any user and password log in; the login's database= is the default schema for one-part names.
// Connection string: Server=127.0.0.1,<port>;user id=amseed;password=x;database=amseed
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
