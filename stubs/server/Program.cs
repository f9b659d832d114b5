// Stand-in for the servers renravia talks to, which cannot be had here: the SQL Server (a TDS
// listener running each statement on SQLite), the fleet web service (GetCarList, GetCurrentAPI)
// and Google's geocoder (geocode/json). Usage: renravia-server [repo root]; settings in data/server.json.
using System.Text.Json;

namespace RenraviaServer;

static class Program
{
    static void Main(string[] args)
    {
        string root = args.Length > 0 ? args[0] : FindRoot();
        string dataDir = Path.Combine(root, "stubs", "server", "data");
        var settings = JsonDocument.Parse(File.ReadAllText(Path.Combine(dataDir, "server.json"))).RootElement;
        var dbs = new Databases(Path.Combine(root, "renravia", "sql"), dataDir);
        new TdsServer(dbs, settings.GetProperty("user").GetString(), settings.GetProperty("password").GetString())
            .Start(settings.GetProperty("sqlPort").GetInt32());
        new WebServer(dbs, settings, dataDir).Start(settings.GetProperty("webPort").GetInt32());
        Console.WriteLine("renravia stand-in server ready");
        Thread.Sleep(Timeout.Infinite);
    }

    static string FindRoot()
    {
        for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
        {
            if (File.Exists(Path.Combine(dir.FullName, "renravia.sln"))) return dir.FullName;
        }
        throw new DirectoryNotFoundException("renravia.sln not found above " + AppContext.BaseDirectory);
    }
}
