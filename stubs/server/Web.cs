/*
 * Serves the fleet calls and a geocoder over HttpListener on the loopback host. Each request is
 * handled on the thread pool and answered with JSON or a bare status code.
 */
using System.Net;
using System.Text;
using System.Text.Json;

namespace RenraviaServer;

/// <summary>
/// The fleet web service (POST /GetCarList, POST /GetCurrentAPI) and the geocoder
/// (GET /maps/api/geocode/json?address=X, answered from data/places.json).
/// </summary>
sealed class WebServer
{
    readonly Databases dbs;
    readonly string mapKey;
    readonly Dictionary<string, double[]> places;

    public WebServer(Databases dbs, JsonElement settings, string dataDir)
    {
        this.dbs = dbs;
        mapKey = settings.GetProperty("mapKey").GetString();
        places = JsonSerializer.Deserialize<Dictionary<string, double[]>>(File.ReadAllText(Path.Combine(dataDir, "places.json")));
    }

    public void Start(int port)
    {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Prefixes.Add("http://localhost:" + port + "/");
        listener.Start();
        new Thread(() =>
        {
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }) { IsBackground = true }.Start();
    }

    void Handle(HttpListenerContext context)
    {
        var response = context.Response;
        try
        {
            string path = context.Request.Url.AbsolutePath, body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            object result;
            if (path == "/GetCarList" && context.Request.HttpMethod == "POST")
                result = CarList(JsonDocument.Parse(body).RootElement.GetProperty("account").GetString());
            else if (path == "/GetCurrentAPI" && context.Request.HttpMethod == "POST")
                result = mapKey;
            else if (path == "/maps/api/geocode/json")
                result = Geocode(context.Request.QueryString["address"] ?? "");
            else
            {
                response.StatusCode = 404;
                result = "not found";
            }
            var bytes = JsonSerializer.SerializeToUtf8Bytes(result, new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
            response.ContentType = "application/json; charset=utf-8";
            response.OutputStream.Write(bytes);
        }
        catch (Exception e) when (e is JsonException || e is KeyNotFoundException || e is InvalidOperationException)
        {
            response.StatusCode = 400;
        }
        response.Close();
    }

    /// <summary>The account's vehicles, each column's value as a string.</summary>
    List<Dictionary<string, string>> CarList(string account) => dbs.Use("ALLGPS", conn =>
    {
        using var cmd = conn.CreateCommand();
        cmd.CommandText = "select * from Web_ALLGPS where LoginUser = @a or account = @a or mainAccount = @a";
        cmd.Parameters.AddWithValue("@a", account);
        var rows = new List<Dictionary<string, string>>();
        using var reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            var row = new Dictionary<string, string>();
            for (int i = 0; i < reader.FieldCount; i++)
                row[reader.GetName(i)] = reader.IsDBNull(i) ? "" : Convert.ToString(reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture);
            rows.Add(row);
        }
        return rows;
    });

    /// <summary>
    /// Unlike Google's geocoding API, this answers only addresses whose trimmed text is a key of
    /// places.json. It also ignores any key parameter and gives each result only geometry.location.
    /// </summary>
    object Geocode(string address)
    {
        if (!places.TryGetValue(address.Trim(), out var at))
            return new { results = Array.Empty<object>(), status = "ZERO_RESULTS" };
        return new { results = new[] { new { geometry = new { location = new { lat = at[0], lng = at[1] } } } }, status = "OK" };
    }
}
