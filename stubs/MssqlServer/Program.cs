// A stand-in for SQL Server: it speaks the part of TDS 7.4 that the program's System.Data.SqlClient
// calls need (PRELOGIN without encryption, LOGIN7, SQL batches and sp_executesql RPC calls) and
// hands the SQL on to SQLite. It is not SQL Server.
// Usage: MssqlServer <database file> [port, default 1433]
using System.Net;
using System.Net.Sockets;
using Microsoft.Data.Sqlite;

var db = new SqliteConnection("Data Source=" + args[0]);
db.Open();
using (var create = db.CreateCommand())
{
    create.CommandText = "SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = 'TM_SETTING_PLC'";
    if ((long)create.ExecuteScalar() == 0)
    {
        create.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "TM_SETTING_PLC.sql"));
        create.ExecuteNonQuery();
    }
}

var listener = new TcpListener(IPAddress.Loopback, args.Length > 1 ? int.Parse(args[1]) : 1433);
listener.Start();
Console.WriteLine("SQL Server stand-in listening on " + listener.LocalEndpoint);
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new MssqlServer.TdsSession(client.GetStream(), db).Run()) { IsBackground = true }.Start();
}
