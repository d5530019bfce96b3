// Stand-in for the MobileHandel web API, the back office that part 007's repositories call at
// api/{controller}/{member} (arguments in the query, a document as the JSON body). Serves on
// 127.0.0.1, from mobilehandel-data.json, the users' sessions, settings, permissions and
// synchronization types, the product categories, the products with their VAT rates, barcodes and
// stock per warehouse, the price lists, the orders, the contractors' trade limits and invoices (and
// from them each contractor's net sales per month); keeps what the
// app sends (plans, documents, payments, warehouse documents, logs) and answers from it: ids, order,
// invoice, receipt and payment numbers, statuses, process results, the positions and the printouts
// of an order's warehouse-out (its recipient with the contractor's address and NIP), an order's
// cancellation and its PDF, and the validation messages of part 006's rules; checks a receipt's
// quantities against the stock.
// Every route but OpenNewSession needs the SessionGuid header of an open session; the licence routes always refuse.
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace Stubs.MobileHandelServer
{
    public sealed class MobileHandelServer : IDisposable
    {
        private const string Calendars = "AddNewCalendar";
        private const string WarehouseOuts = "AddWarehouseOutToOrder";

        // The documents whose part 006 class has validation rules, by the route that takes them.
        private static readonly Dictionary<string, Type> validated = new()
        {
            ["AddNewAction"] = typeof(MHAction), ["AddNewOrder"] = typeof(MHOrder), ["AddNewReciptWithWarnings"] = typeof(MHRecipt),
            ["AddNewInvoiceWithWarnings"] = typeof(MHInvoiceIssue), ["AddNewPayment"] = typeof(MHPaymentIssue),
            ["AddNewExceptionLog"] = typeof(MHMobileExceptionLog), ["SendLogs"] = typeof(MHLogFile)
        };

        // Routes that answer whether the document was taken, not with the document.
        private static readonly HashSet<string> acknowledged = new() { "AddNewDocumentPrintInfo", "AddNewMobileInformation", "AddNewMobilePaymentHistory", "SendLogs", "SendDefaultSettingsForMerchant", "SetVehicleSelection" };

        private readonly HttpListener listener = new HttpListener();
        private readonly JObject data;
        private readonly ConcurrentDictionary<string, JObject> sessions = new();
        private readonly Dictionary<string, List<(int User, JObject Document)>> received = new();
        private int lastTaskId;

        /// <summary>
        /// Serves the data file beside the server, or the one given; users log in with their
        /// "login" and "password".
        /// </summary>
        public MobileHandelServer(int port = 0, string dataFile = null)
        {
            data = JObject.Parse(File.ReadAllText(dataFile ?? Path.Combine(AppContext.BaseDirectory, "mobilehandel-data.json")));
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

        /// <summary>Each request as "GET api/Controller/Member?query", in the order they came.</summary>
        public ConcurrentQueue<string> Requests { get; } = new();

        /// <summary>What a route kept, with the ids and status the server gave it.</summary>
        public List<JObject> Received(string route)
        {
            lock (received)
                return received.TryGetValue(route, out var list) ? list.Select(d => d.Document).ToList() : new List<JObject>();
        }

        /// <summary>The back office's decision on a plan that was sent, as a manager takes it.</summary>
        public void SetCalendarStatus(Guid calendarGuid, MH_RouteStatus status)
        {
            lock (received)
                foreach (var calendar in Received(Calendars).Where(c => (Guid)c["CalendarGuid"] == calendarGuid))
                    calendar["Status"] = (int)status;
        }

        public void Dispose() => listener.Close();

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                var request = context.Request;
                string body;
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    body = await reader.ReadToEndAsync();
                Requests.Enqueue($"{request.HttpMethod} {request.Url.PathAndQuery.TrimStart('/')}");
                int status;
                object answer;
                try { (status, answer) = Answer(request, body); }
                catch (KeyNotFoundException ex) { (status, answer) = (404, ex.Message); }
                catch (Exception ex) when (ex is JsonException or FormatException or ArgumentException) { (status, answer) = (400, ex.Message); }
                var bytes = Encoding.UTF8.GetBytes(status == 200 ? JsonConvert.SerializeObject(answer) : (string)answer);
                context.Response.StatusCode = status;
                context.Response.ContentType = (status == 200 ? "application/json" : "text/plain") + "; charset=utf-8";
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
            }
        }

        private (int, object) Answer(HttpListenerRequest request, string body)
        {
            var parts = request.Url.AbsolutePath.Trim('/').Split('/');
            if (parts.Length != 3 || parts[0] != "api")
                return (404, "Nieznany adres " + request.Url.AbsolutePath);
            var (controller, member, query) = (parts[1], parts[2], request.QueryString);
            if (controller == "Licence")
                return (403, "Brak licencji dla tego urządzenia.");
            if (member == "OpenNewSession")
                return OpenSession(JObject.Parse(body));
            var sessionGuid = request.Headers["SessionGuid"];
            if (sessionGuid == null || !sessions.TryGetValue(sessionGuid, out var user))
                return (401, "Brak aktywnej sesji.");
            int Int(string name) => int.Parse(query[name] ?? throw new ArgumentException($"Brak parametru {name}."));
            return (request.HttpMethod, member) switch
            {
                ("GET", "PingMe") => (200, DateTime.Now),
                ("GET", "CanCancelOrder") => (200, CancelRefusal(Int("hmId")) == null),
                ("POST", "CancelOrder") => CancelOrder(Int("hmId")),
                ("POST", "DownloadDocumentPdf") => (200, OrderPdf(Int("idDocument"))),
                ("POST", "CloseSession") => (200, sessions.TryRemove(sessionGuid, out _) ? sessionGuid : null),
                ("POST", "AddNewInvoiceWithWarnings") => KeepWithWarnings(user, member, body, query["invoiceGuid"], "FV"),
                ("POST", "FiscalizeInvoice") => Fiscalize(Int("invoiceId"), query["invoiceNo"]),
                ("GET", "GetSettings") => (200, Settings(user)),
                ("GET", "GetPermissions") => (200, user["permissions"] ?? new JArray()),
                ("GET", "GetSynchronizationTypes") => (200, SynchronizationTypes(user)),
                ("GET", "GetProductCategories") => (200, data["productCategories"]),
                ("GET", "GetProductsCount") => (200, Products().Count),
                ("GET", "GetProducts") => (200, Page(Products(), Int("startIndex"), Int("count"))),
                ("GET", "GetProduct") => (200, Products().FirstOrDefault(p => (int)p["Id"] == Int("productId")) ?? throw new KeyNotFoundException($"Nie znaleziono towaru {Int("productId")}.")),
                ("GET", "GetProductBarCodesCount") => (200, BarCodes().Count),
                ("GET", "GetProductBarCodes") => (200, Page(BarCodes(), Int("startIndex"), Int("count"))),
                ("GET", "GetPricesLists") => (200, data["priceLists"].Select(l => new JObject { ["Id"] = l["id"], ["Code"] = l["code"], ["Name"] = l["name"], ["Type"] = l["type"] })),
                ("GET", "GetPriceListProductCount") => (200, PriceListProducts(Int("priceListId")).Count),
                ("GET", "GetPriceListProducts") => (200, Page(PriceListProducts(Int("priceListId")), Int("startIndex"), Int("count"))),
                ("POST", Calendars) => AddCalendar(user, body),
                ("POST", "AddNewOrder") => AddOrder(user, body, query["orderGuid"]),
                ("POST", "AddNewPayment") => AddPayment(user, body),
                ("GET", "GetInvoiceListByContractorDate") => (200, Page(ContractorInvoices(Int("contractorId")), Int("offset"), Int("pageSize"))),
                ("GET", "GetContractorSaleRaport") => (200, SaleRaport(Int("contractorId"))),
                ("GET", "GetContractorTradeLimits") => (200, data["tradeLimits"]?.FirstOrDefault(l => (int)l["contractorId"] == Int("contractorId"))?.ToObject<MHTradeLimit>()),
                ("GET", "GetCurrentCalendar") => (200, CurrentCalendar(user)),
                ("POST", "AddWarehouseIn" or "AddWarehouseMoveMinus") => AddWarehouseDocument(user, member, body),
                ("GET", "GetWarehouseOutPositionsByOrderId") => (200, WarehouseOutPositions(Int("orderId"))),
                ("POST", WarehouseOuts) => AddWarehouseOut(user, Int("orderId"), body),
                ("GET", "GetWarehouseOutDocumentPresentation") => (200, Received(WarehouseOuts).Where(d => (int)d["OrderId"] == Int("documentId")).Select(d => new MHIdCodeName { Id = (int)d["Id"], Code = (string)d["DocumentCode"] })),
                ("POST", "GetWarehouseOutDocumentToPrint") => (200, JArray.Parse(body).Select(id => Received(WarehouseOuts).FirstOrDefault(d => (int)d["Id"] == (int)id) ?? throw new KeyNotFoundException($"Nie znaleziono dokumentu {id}."))),
                ("POST", "AddNewReciptWithWarnings") => AddRecipt(user, body, query["reciptGuid"]),
                ("POST", "VerifyDocumentQuantitiesRecipt") => (200, VerifyQuantities(JsonConvert.DeserializeObject<List<MHReciptPosition>>(body), Enum.Parse<MH_DocumentQuantityVerification>(query["quantityVerification"] ?? "None"))),
                ("POST", _) => Keep(user, member, body),
                _ => (404, $"Nieznana metoda {request.HttpMethod} {controller}/{member}.")
            };
        }

        // A sale document taken with warnings: kept as any other, numbered, and answered with its id,
        // number and gross sum; each position asking for more than the product's stock for trade in
        // all warehouses is taken but warned about.
        private (int, object) KeepWithWarnings(JObject user, string route, string body, string guid, string prefix)
        {
            var (status, answer) = Keep(user, route, body);
            if (status != 200)
                return (status, answer);
            var document = (JObject)answer;
            int id;
            lock (received)
                id = received[route].Count;
            document["Id"] = id;
            document["Code"] = $"{prefix}/{id}/{DateTime.Now:yyyy}";
            var stock = Products().ToDictionary(p => (int)p["Id"], p => (Name: (string)p["Name"], Quantity: p["WarehousesQuantities"].Sum(w => (decimal)w["HandelQuantity"])));
            var warnings = (document["Positions"] ?? new JArray())
                .Where(p => stock.TryGetValue((int)p["Id"], out var s) && (decimal)p["Quantity"] > s.Quantity)
                .Select(p => $"Ilość towaru {stock[(int)p["Id"]].Name} ({(decimal)p["Quantity"]}) przekracza stan handlowy ({stock[(int)p["Id"]].Quantity}).").ToList();
            return (200, new MHResult<MHOrderData>
            {
                Success = true,
                Message = string.Join(Environment.NewLine, warnings),
                Value = new MHOrderData { Id = id, HMGuid = Guid.TryParse(guid, out var g) ? g : Guid.Empty, Code = (string)document["Code"], IssueDate = (DateTime)document["IssueDate"], GrossValue = (decimal)document["GrossSum"], TraderName = (string)user["name"], TraderSurname = (string)user["surname"] }
            });
        }

        // The back office records that an invoice it holds was printed on a fiscal printer.
        private (int, object) Fiscalize(int invoiceId, string invoiceNo)
        {
            lock (received)
            {
                var invoice = Received("AddNewInvoiceWithWarnings").FirstOrDefault(i => (int)i["Id"] == invoiceId) ?? throw new KeyNotFoundException($"Nie znaleziono faktury {invoiceId}.");
                invoice["FiscalizedNo"] = invoiceNo;
            }
            return (200, true);
        }

        private (int, object) OpenSession(JObject login)
        {
            var user = data["users"].OfType<JObject>().FirstOrDefault(u => (string)u["login"] == (string)login["login"] && (string)u["password"] == (string)login["password"]);
            if (user == null)
                return (401, "Nieprawidłowy login lub hasło.");
            var sessionGuid = Guid.NewGuid().ToString();
            sessions[sessionGuid] = user;
            return (200, sessionGuid);
        }

        private JObject Settings(JObject user) => new JObject
        {
            ["Merchant"] = new JObject { ["Id"] = user["id"], ["Login"] = user["login"], ["Name"] = user["name"], ["Surname"] = user["surname"], ["Email"] = user["email"] },
            ["Company"] = data["company"],
            ["Configuration"] = user["configuration"]
        };

        private static JArray SynchronizationTypes(JObject user) => new JArray(user["synchronizationTypes"].Select(t => new JObject
        {
            ["Id"] = t["id"], ["Code"] = t["code"], ["UserId"] = user["id"], ["Status"] = t["status"] ?? 0,
            ["Parameters"] = new JArray(t["parameters"].Select(p => new JObject { ["SynchronizationTypeId"] = t["id"], ["Type"] = p }))
        }));

        // Products as the app takes them: the VAT rate of their code, the first barcode, and the stock
        // of each warehouse, less what is reserved there for trade.
        private List<JObject> Products() => data["products"].Select(p => new JObject
        {
            ["Id"] = p["id"], ["Code"] = p["code"], ["Name"] = p["name"], ["FiscalizationName"] = p["name"], ["Unit"] = p["unit"], ["Active"] = true,
            ["ProductCategoryId"] = p["categoryId"], ["BaseProductPrice"] = p["basePrice"], ["VatCode"] = p["vatCode"],
            ["Vat"] = Find("vatRates", "code", p["vatCode"])["rate"], ["BarCode"] = p["barCodes"]?.FirstOrDefault()?["barCode"],
            ["WarehousesQuantities"] = new JArray((p["stock"] ?? new JArray()).Select(s =>
            {
                var warehouse = Find("warehouses", "id", s["warehouseId"]);
                return new JObject
                {
                    ["Id"] = (int)p["id"] * 1000 + (int)warehouse["id"], ["ProductId"] = p["id"], ["WarehouseId"] = warehouse["id"],
                    ["WarehouseCode"] = warehouse["code"], ["WarehouseName"] = warehouse["name"], ["WarehouseQuantity"] = s["quantity"],
                    ["HandelQuantity"] = (decimal)s["quantity"] - ((decimal?)s["reserved"] ?? 0)
                };
            }))
        }).ToList();

        private List<JObject> BarCodes() => data["products"]
            .SelectMany(p => p["barCodes"] ?? new JArray(), (p, b) => new JObject { ["ProductId"] = p["id"], ["BarCode"] = b["barCode"], ["UnitName"] = b["unit"] ?? p["unit"], ["UnitConverter"] = b["converter"] ?? 1 })
            .Select((b, i) => { b["Id"] = i + 1; return b; }).ToList();

        private List<JObject> PriceListProducts(int priceListId)
        {
            var list = data["priceLists"].FirstOrDefault(l => (int)l["id"] == priceListId) ?? throw new KeyNotFoundException($"Nie znaleziono cennika {priceListId}.");
            return list["prices"].GroupBy(p => (int)p["productId"]).Select(prices =>
            {
                var product = Find("products", "id", prices.Key);
                return new JObject
                {
                    ["Id"] = prices.Key, ["Code"] = product["code"], ["Name"] = product["name"], ["Type"] = (int)MH_PriceListElementType.Product,
                    ["Prices"] = new JArray(prices.Select(p => new JObject { ["PriceType"] = p["priceType"], ["PriceKind"] = p["priceKind"], ["Value"] = p["value"], ["Currency"] = list["currency"] }))
                };
            }).ToList();
        }

        private JToken Find(string collection, string key, JToken value)
            => data[collection].FirstOrDefault(x => x[key]?.ToString() == value?.ToString()) ?? throw new KeyNotFoundException($"Brak {collection} {value} w danych serwera.");

        private static List<JObject> Page(List<JObject> items, int startIndex, int count) => items.Skip(startIndex).Take(count).ToList();

        // A plan is taken when part 006's rules pass for it and its tasks, and its contractors and
        // warehouses are known; it then waits for the back office's decision. A plan sent again under
        // the same guid replaces the one sent before and keeps its id.
        private (int, object) AddCalendar(JObject user, string body)
        {
            var calendar = JsonConvert.DeserializeObject<MHCalendar>(body) ?? throw new ArgumentException("Brak planu.");
            var tasks = calendar.Tasks ?? new List<MHTask>();
            var errors = Validate(calendar).Concat(tasks.SelectMany(Validate))
                .Concat(tasks.Where(t => t.ContractorId > 0 && !Has("contractors", t.ContractorId)).Select(t => $"Nie znaleziono kontrahenta o identyfikatorze {t.ContractorId}."))
                .Concat(tasks.Where(t => t.WarehouseId > 0 && !Has("warehouses", t.WarehouseId)).Select(t => $"Nie znaleziono magazynu o identyfikatorze {t.WarehouseId}."))
                .ToList();
            if (errors.Count > 0)
                return (400, string.Join(Environment.NewLine, errors));
            lock (received)
            {
                if (!received.TryGetValue(Calendars, out var calendars))
                    received[Calendars] = calendars = new();
                var previous = calendars.FindIndex(c => (Guid)c.Document["CalendarGuid"] == calendar.CalendarGuid);
                calendar.Id = previous >= 0 ? (int)calendars[previous].Document["Id"] : calendars.Count + 1;
                calendar.Status = MH_RouteStatus.NotConsidered;
                foreach (var task in tasks)
                {
                    task.Id = ++lastTaskId;
                    task.CalendarId = calendar.Id;
                }
                if (previous >= 0)
                    calendars.RemoveAt(previous);
                calendars.Add(((int)user["id"], JObject.FromObject(calendar)));
            }
            return (200, calendar);
        }

        private JObject CurrentCalendar(JObject user)
        {
            lock (received)
                return received.GetValueOrDefault(Calendars)?.Where(c => c.User == (int)user["id"] && (int)c.Document["Status"] == (int)MH_RouteStatus.Accepted)
                    .Select(c => c.Document).LastOrDefault();
        }

        private JObject Order(int hmId)
        {
            lock (received)
                return received.GetValueOrDefault("AddNewOrder")?.Select(o => o.Document).FirstOrDefault(o => (int?)o["Id"] == hmId)
                    ?? data["orders"]?.OfType<JObject>().FirstOrDefault(o => (int)o["id"] == hmId)
                    ?? throw new KeyNotFoundException($"Nie znaleziono zamówienia {hmId}.");
        }

        // An order can be cancelled until it is cancelled or its goods have left the warehouse.
        private string CancelRefusal(int hmId)
        {
            var order = Order(hmId);
            if ((bool?)order["Canceled"] == true)
                return $"Zamówienie {order["Code"] ?? hmId} jest już anulowane.";
            lock (received)
                if (received.GetValueOrDefault(WarehouseOuts)?.Any(w => (int)w.Document["OrderId"] == hmId) == true)
                    return $"Do zamówienia {order["Code"] ?? hmId} wydano już towar z magazynu.";
            return null;
        }

        private (int, object) CancelOrder(int hmId)
        {
            if (CancelRefusal(hmId) is { } refusal)
                return (400, refusal);
            var order = Order(hmId);
            order["Canceled"] = true;
            return (200, new JObject { ["Id"] = hmId, ["Code"] = order["Code"], ["IssueDate"] = order["IssueDate"], ["GrossValue"] = order["GrossSum"], ["Canceled"] = true, ["Positions"] = new JArray() });
        }

        // The order's printout as a one-page PDF: its number, date, buyer and positions, one a line.
        private byte[] OrderPdf(int hmId)
        {
            var order = Order(hmId);
            var lines = new List<string> { $"Zamowienie {order["Code"]}", $"Data: {(DateTime)order["IssueDate"]:yyyy-MM-dd}", $"Nabywca: {order["Buyer"]?["Name"]}" };
            lines.AddRange((order["Positions"] ?? new JArray()).Select(p => $"{p["No"]}. {p["Code"]} {p["Name"]} {p["Quantity"]} {p["UnitOfMeasurement"]} {p["Value"]}"));
            lines.Add($"Razem brutto: {order["GrossSum"]}");
            var text = string.Join(" T* ", lines.Select(l => "(" + new string(l.Select(c => c < 128 ? c : '?').ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj"));
            var content = $"BT /F1 11 Tf 14 TL 40 800 Td {text} ET";
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                $"<< /Length {content.Length} >>\nstream\n{content}\nendstream", "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
            offsets.ForEach(o => pdf.Append($"{o:D10} 00000 n \n"));
            pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        // Any other document: checked by its rules when part 006 has them, kept by route under the
        // next id when it came without one, and answered with itself or with true.
        private (int, object) Keep(JObject user, string route, string body)
        {
            var document = JToken.Parse(string.IsNullOrEmpty(body) ? "null" : body);
            if (validated.TryGetValue(route, out var type) && document.ToObject(type) is { } typed && Validate(typed).ToList() is { Count: > 0 } errors)
                return (400, string.Join(Environment.NewLine, errors));
            lock (received)
            {
                if (!received.TryGetValue(route, out var list))
                    received[route] = list = new();
                if (document is JObject withId && withId["Id"]?.Type == JTokenType.Integer && (int)withId["Id"] == 0)
                    withId["Id"] = list.Count + 1;
                list.Add(((int)user["id"], document as JObject ?? new JObject { ["Value"] = document }));
            }
            return (200, acknowledged.Contains(route) ? true : document);
        }

        /// <summary>Keeps a valid order and answers with the number it gets: ZAM/n/year, n counting the orders taken.</summary>
        private (int, object) AddOrder(JObject user, string body, string orderGuid)
        {
            var (status, answer) = Keep(user, "AddNewOrder", body);
            if (status != 200)
                return (status, answer);
            var order = (JObject)answer;
            int id;
            lock (received)
                id = received["AddNewOrder"].Count;
            order["Id"] = id;
            order["Code"] = $"ZAM/{id}/{(DateTime)order["IssueDate"]:yyyy}";
            return (200, new JObject { ["Id"] = id, ["HMGuid"] = orderGuid, ["Code"] = order["Code"], ["IssueDate"] = order["IssueDate"], ["GrossValue"] = order["GrossSum"], ["Positions"] = new JArray() });
        }

        /// <summary>Keeps a valid payment and answers with it and the number it gets: KP/n/year, n counting the payments taken.</summary>
        private (int, object) AddPayment(JObject user, string body)
        {
            var (status, answer) = Keep(user, "AddNewPayment", body);
            if (status != 200)
                return (status, answer);
            var payment = (JObject)answer;
            lock (received)
                payment["GlobalCode"] = $"KP/{received["AddNewPayment"].Count}/{DateTime.Now:yyyy}";
            return (200, payment);
        }

        // A contractor's invoices in the back office, newest first, with what is left to pay on each.
        private List<JObject> ContractorInvoices(int contractorId) => (data["invoices"] ?? new JArray())
            .Where(i => (int)i["contractorId"] == contractorId).OrderByDescending(i => (DateTime)i["issueDate"]).Select(i =>
            {
                var contractor = Find("contractors", "id", i["contractorId"]);
                return new JObject
                {
                    ["Id"] = i["id"], ["Code"] = i["code"], ["IssuedDate"] = i["issueDate"], ["SaleDate"] = i["issueDate"], ["PaymentDate"] = i["paymentDate"],
                    ["BuyerId"] = contractor["id"], ["BuyerCode"] = contractor["code"], ["BuyerName"] = contractor["name"], ["BuyerNIP"] = contractor["nip"],
                    ["AmountNetto"] = i["net"], ["VAT"] = (decimal)i["gross"] - (decimal)i["net"], ["AmountBrutto"] = i["gross"], ["LeftToPay"] = i["leftToPay"], ["Currency"] = "PLN", ["Positions"] = new JArray()
                };
            }).ToList();

        // A contractor's sale report: the net sum of his invoices per month they were issued in, with
        // the same month's of one and two years before.
        private List<MHContractorSaleRaport> SaleRaport(int contractorId)
        {
            var invoices = (data["invoices"] ?? new JArray()).Where(i => (int)i["contractorId"] == contractorId).Select(i => ((DateTime)i["issueDate"], (decimal)i["net"])).ToList();
            decimal Net(DateTime month) => invoices.Where(i => i.Item1.Year == month.Year && i.Item1.Month == month.Month).Sum(i => i.Item2);
            return invoices.Select(i => new DateTime(i.Item1.Year, i.Item1.Month, 1)).Distinct().OrderBy(m => m).Select(m => new MHContractorSaleRaport
            {
                ContractorId = contractorId, Period = m.ToString("yyyy-MM"), CurrentNet = Net(m), PrevNet = Net(m.AddYears(-1)), TwoYearAgoNet = Net(m.AddYears(-2))
            }).ToList();
        }

        // A warehouse receipt or move is taken when it has positions and its warehouses are known; the
        // answer is the process result with the id it was kept under.
        private (int, object) AddWarehouseDocument(JObject user, string route, string body)
        {
            var document = JsonConvert.DeserializeObject<MHWarehouseDocumentIn>(body) ?? throw new ArgumentException("Brak dokumentu.");
            if (document.Positions == null || document.Positions.Count == 0)
                return (400, "Dokument nie zawiera pozycji.");
            var unknown = document.Positions.Select(p => p.TargetWarehouseId ?? document.WarehouseId).Append(document.WarehouseId).FirstOrDefault(id => !Has("warehouses", id));
            if (unknown != 0 || !Has("warehouses", document.WarehouseId))
                return (400, $"Nie znaleziono magazynu o identyfikatorze {(unknown != 0 ? unknown : document.WarehouseId)}.");
            var (_, kept) = Keep(user, route, body);
            var result = new MHWarehouseDocumentProcessResult();
            result.DocumentIds.Add((int)((JObject)kept)["Id"]);
            return (200, result);
        }

        // The positions of an order as a warehouse-out offers them: ordered quantities, and the stock
        // of the order's warehouse as available.
        private List<MHWarehouseDocumentPosition> WarehouseOutPositions(int orderId)
        {
            var order = Find("orders", "id", orderId);
            var warehouse = Find("warehouses", "id", order["warehouseId"]);
            return order["items"].Select((item, i) =>
            {
                var product = Find("products", "id", item["productId"]);
                return new MHWarehouseDocumentPosition
                {
                    Id = i + 1, ProductId = (int)product["id"], ProductCode = (string)product["code"], ProductName = (string)product["name"], Unit = (string)product["unit"],
                    Quantity = (decimal)item["quantity"], AvailableQuantity = (decimal?)product["stock"]?.FirstOrDefault(s => (int)s["warehouseId"] == (int)warehouse["id"])?["quantity"] ?? 0,
                    SourceWarehouseId = (int)warehouse["id"], SourceWarehouseCode = (string)warehouse["code"], SourceWarehouseName = (string)warehouse["name"]
                };
            }).ToList();
        }

        // A warehouse-out for an order is taken when it gives out something, no more of a product than
        // is available; it is kept as the order's warehouse document and answered with its number.
        private (int, object) AddWarehouseOut(JObject user, int orderId, string body)
        {
            var positions = JsonConvert.DeserializeObject<List<MHWarehouseDocumentPosition>>(body) ?? new List<MHWarehouseDocumentPosition>();
            var offered = WarehouseOutPositions(orderId);
            if (positions.Count == 0)
                return (400, "Dokument nie zawiera pozycji.");
            if (positions.FirstOrDefault(p => p.Quantity > (offered.FirstOrDefault(o => o.ProductId == p.ProductId)?.AvailableQuantity ?? 0)) is { } tooMuch)
                return (400, $"Niewystarczająca ilość towaru {tooMuch.ProductCode}.");
            var order = Find("orders", "id", orderId);
            var warehouse = Find("warehouses", "id", order["warehouseId"]);
            var contractor = Find("contractors", "id", order["contractorId"]);
            int id;
            lock (received)
                id = received.GetValueOrDefault(WarehouseOuts)?.Count + 1 ?? 1;
            var document = new MHWarehouseDocument
            {
                Id = id, DocumentCode = $"WZ/{id}/{DateTime.Today.Year}", IssuedDate = DateTime.Now, OperationDate = DateTime.Today,
                IssuePersonName = (string)user["name"], IssuePersonSurname = (string)user["surname"], WarehouseCode = (string)warehouse["code"], WarehouseName = (string)warehouse["name"],
                Recipient = new MHContractor { Id = (int)contractor["id"], Name = (string)contractor["name"], NIP = (string)contractor["nip"] }, Positions = positions
            };
            var kept = JObject.FromObject(document);
            kept["Recipient"]["Address"] = contractor["address"];
            kept["OrderId"] = orderId;
            Keep(user, WarehouseOuts, kept.ToString());
            return (200, document.DocumentCode);
        }

        // A receipt is kept as any document is; the back office answers with the number and id it gave it.
        private (int, object) AddRecipt(JObject user, string body, string reciptGuid)
        {
            var (status, answer) = Keep(user, "AddNewReciptWithWarnings", body);
            if (status != 200)
                return (status, answer);
            var recipt = (JObject)answer;
            var id = Received("AddNewReciptWithWarnings").Count;
            recipt["Id"] = id;
            var issued = (DateTime)recipt["IssueDate"];
            var data = new MHOrderData { Id = id, HMGuid = Guid.Parse(reciptGuid), Code = $"PA/{id}/{issued.Year}", IssueDate = issued, GrossValue = (decimal)recipt["GrossSum"] };
            recipt["ReciptNo"] = data.Code;
            return (200, new MHResult<MHOrderData> { Success = true, Value = data });
        }

        // Each position's quantity against the product's stock in all warehouses, and what it takes
        // from each warehouse it names against that one's: the whole stock, or what is free for trade;
        // one message for each that is short.
        private List<MHMessageDelivery> VerifyQuantities(List<MHReciptPosition> positions, MH_DocumentQuantityVerification verification)
        {
            var messages = new List<MHMessageDelivery>();
            if (verification == MH_DocumentQuantityVerification.None)
                return messages;
            foreach (var position in positions)
            {
                var stock = Products().FirstOrDefault(p => (int)p["Id"] == position.Id)?["WarehousesQuantities"].ToList() ?? new List<JToken>();
                decimal Available(IEnumerable<JToken> warehouses) => warehouses.Sum(w => (decimal)w[verification == MH_DocumentQuantityVerification.HandelQuantity ? "HandelQuantity" : "WarehouseQuantity"]);
                var taken = (position.QuantitativeReservation ?? new()).Select(r => (r.WarehouseId, r.Quantity, Available: Available(stock.Where(w => (int)w["WarehouseId"] == r.WarehouseId))))
                    .Prepend((WarehouseId: 0, position.Quantity, Available: Available(stock)));
                messages.AddRange(taken.Where(t => t.Quantity > t.Available).Select(t => new MHMessageDelivery
                {
                    ProductId = position.Id, ProductCode = position.Code, WarehouseId = t.WarehouseId, Quantity = t.Quantity, MaxQuantity = t.Available,
                    Message = $"Towar {position.Code}: ilość {t.Quantity:0.###} przekracza dostępną {t.Available:0.###}" + (t.WarehouseId > 0 ? $" w magazynie {Find("warehouses", "id", t.WarehouseId)["code"]}." : ".")
                }));
            }
            return messages;
        }

        private bool Has(string collection, int id) => data[collection].Any(x => (int)x["id"] == id);

        private static IEnumerable<string> Validate(object document)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(document, new ValidationContext(document), results, true);
            return results.Select(r => $"{string.Join(", ", r.MemberNames)}: {r.ErrorMessage}");
        }
    }
}
