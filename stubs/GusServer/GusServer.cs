// Stand-in for the GUS business-register HTTP API that part 005 (zaltelin.SymfoniaGUS) calls.
// Serves gus/searchData/{nip|regon|krs}/{value}/ and gus/searchData/{type}/{regon}/{silosId}/ on
// 127.0.0.1 from the businesses in gus-data.json; requests without Ocp-Apim-Subscription-Key are refused.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;

namespace Stubs.GusServer
{
    public sealed class GusServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly JsonArray businesses;

        /// <summary>
        /// Each business in the data file has "krs", a "basic" record and a "details" record (NIP,
        /// address, contact); "details" may be null when the register holds no full record.
        /// </summary>
        public GusServer(int port = 0)
        {
            businesses = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "gus-data.json"))).AsArray();
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            BaseUrl = $"http://127.0.0.1:{port}/";
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            _ = Task.Run(Serve);
        }

        public string BaseUrl { get; }

        public void Dispose() => listener.Close();

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                var (status, body) = Answer(context.Request);
                var bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = (status == 200 ? "application/json" : "text/plain") + "; charset=utf-8";
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
            }
        }

        private (int, string) Answer(HttpListenerRequest request)
        {
            if (string.IsNullOrEmpty(request.Headers["Ocp-Apim-Subscription-Key"]))
                return (401, "Brak klucza subskrypcji (Ocp-Apim-Subscription-Key)");
            var parts = request.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
            if (request.HttpMethod != "GET" || parts.Length < 4 || parts.Length > 5 || parts[0] != "gus" || parts[1] != "searchData")
                return (404, "Nieznany adres " + request.Url.AbsolutePath);
            return parts.Length == 4 ? Search(parts[2], parts[3]) : Details(parts[2], parts[3], parts[4]);
        }

        // One match with a full record is answered with it (responseType 0); several matches, or one
        // without a full record, with the basic list (responseType 1) for the caller to fetch details.
        private (int, string) Search(string kind, string value)
        {
            Func<JsonNode, string> key = kind switch
            {
                "nip" => b => (string)b["details"]?["nip"],
                "regon" => b => (string)b["basic"]["regon"],
                "krs" => b => (string)b["krs"],
                _ => null
            };
            if (key == null)
                return (400, $"Nieznany rodzaj wyszukiwania {kind}");
            var found = businesses.Where(b => key(b) == value).ToList();
            if (found.Count == 0)
                return (404, $"Nie znaleziono podmiotu dla {kind} {value}");
            if (found.Count == 1 && found[0]["details"] != null)
                return (200, new JsonObject { ["responseType"] = 0, ["sosServiceContractor"] = Full(found[0]) }.ToJsonString());
            var basic = new JsonArray(found.Select(b => b["basic"].DeepClone()).ToArray());
            return (200, new JsonObject { ["responseType"] = 1, ["sosServiceContractorsBasic"] = basic }.ToJsonString());
        }

        private (int, string) Details(string type, string regon, string silosId)
        {
            var business = businesses.FirstOrDefault(b => (string)b["basic"]["type"] == type
                && (string)b["basic"]["regon"] == regon && (string)b["basic"]["silosID"] == silosId);
            if (business?["details"] == null)
                return (404, $"Brak danych szczegółowych dla {type} {regon} {silosId}");
            return (200, new JsonObject { ["responseType"] = 0, ["sosServiceContractor"] = Full(business) }.ToJsonString());
        }

        // The full record is the basic record with the detailed fields added.
        private static JsonObject Full(JsonNode business)
        {
            var full = business["basic"].DeepClone().AsObject();
            foreach (var field in business["details"].AsObject())
                full[field.Key] = field.Value?.DeepClone();
            return full;
        }
    }
}
