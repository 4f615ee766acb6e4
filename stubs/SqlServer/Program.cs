// Stand-in for Microsoft SQL Server, not part of the product. It listens on 127.0.0.1 for the TDS protocol that
// System.Data.SqlClient speaks and hands every statement on to MariaDB (scripts/db.sh starts both).
// Port: the first argument, else WELVITIA_SQL_PORT, else 14330. MariaDB: 127.0.0.1:13306 as root
// (WELVITIA_MARIADB_PORT overrides the port). WELVITIA_SQL_LOG=1 logs every statement to standard output.
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

static class Program
{
    static readonly bool logAll = Environment.GetEnvironmentVariable("WELVITIA_SQL_LOG") == "1";
    static readonly object logLock = new();

    public static void Log(string s)
    {
        if (!logAll && !s.StartsWith("error") && !s.StartsWith("session")) return;
        lock (logLock) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + s);
    }

    static void Main(string[] args)
    {
        int port = int.Parse(args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("WELVITIA_SQL_PORT") ?? "14330");
        string myPort = Environment.GetEnvironmentVariable("WELVITIA_MARIADB_PORT") ?? "13306";
        string my = $"Server=127.0.0.1;Port={myPort};User ID=root;Password=;SslMode=None;Pooling=false;CharacterSet=utf8mb4;"
                  + "AllowUserVariables=true;GuidFormat=None;ConvertZeroDateTime=true;UseAffectedRows=false;DefaultCommandTimeout=0";
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, MariaDB on 127.0.0.1:{myPort}");
        while (true)
        {
            var c = listener.AcceptTcpClient();
            c.NoDelay = true;
            new Thread(() => new Session(c, my).Run()) { IsBackground = true }.Start();
        }
    }
}
