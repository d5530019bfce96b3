// Stands in for the Lantevan PayApp payment app on the phone, the far side of the app-to-app
// binding (part 018). Installed, it answers the calls of the PayAppIntegration Java class through
// the Java-interop stand-in and plays the Java side of the domain objects (requests, responses,
// result codes) that the binding creates and reads. Each sale, refund or cancellation ends as the
// caller's own call set it (Approve, Decline, ...); with nothing set no card is presented and the
// terminal times out. Amounts, reference numbers and the last transaction come from the requests.
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using PL.Lantevan.Payapp.App2app;
using PL.Lantevan.Payapp.App2app.Domain;

namespace Stubs.PayApp;

public record PayAppRequest(string Kind, long Amount, long ReferenceNumber, string Description, bool NoPrintout);

public class PayApp
{
    const long ProtocolVersion = 1;
    const string Domain = "pl/lantevan/payapp/app2app/domain/";
    static readonly string[] DataClasses = { "SaleRequest", "RefundRequest", "CancellationRequest", "SaleResponse",
        "RefundResponse", "CancellationResponse", "LastTransactionStatusResponse", "TerminalIdResponse" };

    // The Java side of each domain object: its constructor arguments by parameter name.
    readonly Dictionary<object, Dictionary<string, object>> fields = new(ReferenceEqualityComparer.Instance);
    readonly Dictionary<string, PaymentResponseResultCode> resultCodes = new();
    readonly Queue<string> outcomes = new();
    readonly Dictionary<long, PayAppRequest> approvedSales = new();
    PayAppRequest lastTransaction;
    bool lastApproved;
    DateTime lastDate;
    long nextReference = 1;

    public string TerminalId { get; }
    public string MerchantId { get; }
    public List<PayAppRequest> Requests { get; } = new();

    PayApp(string terminalId, string merchantId)
    {
        TerminalId = terminalId;
        MerchantId = merchantId;
    }

    /// <summary>Installs the app: from now on the binding's calls reach this instance.</summary>
    public static PayApp Install(string terminalId, string merchantId)
    {
        var app = new PayApp(terminalId, merchantId);
        JniPeerMembers.RegisterHandler("pl/lantevan/payapp/app2app/PayAppIntegration", app.Integration);
        JniPeerMembers.RegisterHandler(Domain + "PaymentResponseResultCode", app.ResultCode);
        foreach (var name in DataClasses)
            JniPeerMembers.RegisterHandler(Domain + name, app.DataObject);
        return app;
    }

    // What happens to the next card operation.
    public void Approve() => outcomes.Enqueue("SUCCESS");
    public void ApproveWithSignature() => outcomes.Enqueue("SUCCESS_SIGN_AUTHORIZATION");
    public void Decline() => outcomes.Enqueue("DECLINED");
    public void DeclineByHost() => outcomes.Enqueue("HOST_DECLINED");
    public void CancelByCustomer() => outcomes.Enqueue("USER_CANCELLED");

    object Integration(JniCall call)
    {
        if (call.Kind != JniCallKind.Instance)
            return null;
        var listener = (IPayAppIntegrationListener)call.Args[^1];
        switch (call.Name)
        {
            case "startSale":
                var sale = (SaleRequest)call.Args[0];
                var (code, date, reference) = Operate(new("sale", sale.Amount, 0, sale.TransactionDescription, sale.NoPrintout));
                listener.OnSuccess(new SaleResponse(ProtocolVersion, code, date, TerminalId, MerchantId, false, new Java.Lang.Long(reference), null));
                break;
            case "startRefund":
                var refund = (RefundRequest)call.Args[0];
                (code, date, reference) = Operate(new("refund", refund.Amount, 0, refund.TransactionDescription, refund.NoPrintout));
                listener.OnSuccess(new RefundResponse(ProtocolVersion, code, date, TerminalId, MerchantId, false, new Java.Lang.Long(reference), null));
                break;
            case "startCancellation":
                var cancel = (CancellationRequest)call.Args[0];
                (code, date, reference) = Operate(new("cancellation", cancel.Amount, cancel.ReferenceNumber, null, cancel.NoPrintout));
                listener.OnSuccess(new CancellationResponse(ProtocolVersion, code, date, TerminalId, MerchantId, new Java.Lang.Long(reference), null));
                break;
            case "getLastTransactionStatus":
                listener.OnSuccess(new LastTransactionStatusResponse(ProtocolVersion, lastApproved, lastTransaction?.Amount ?? 0,
                    lastTransaction == null ? null : ToJava(lastDate), lastTransaction?.ReferenceNumber ?? 0, TerminalId, MerchantId));
                break;
            case "getTerminalId":
                listener.OnSuccess(new TerminalIdResponse(ProtocolVersion, TerminalId));
                break;
        }
        return null;
    }

    /// <summary>
    /// A card operation: wrong data for an amount that is not positive or a cancellation that does
    /// not name an approved sale of that amount, else the outcome the caller set, a timeout if
    /// none. Sales and refunds get the next reference number.
    /// </summary>
    (PaymentResponseResultCode, Java.Util.Date, long) Operate(PayAppRequest request)
    {
        var cancellation = request.Kind == "cancellation";
        if (!cancellation)
            request = request with { ReferenceNumber = nextReference++ };
        Requests.Add(request);
        var wrong = request.Amount <= 0 || cancellation && !(approvedSales.TryGetValue(request.ReferenceNumber, out var sale) && sale.Amount == request.Amount);
        var outcome = wrong ? "WRONG_DATA" : outcomes.Count > 0 ? outcomes.Dequeue() : "TIMEOUT";
        lastTransaction = request;
        lastApproved = outcome.StartsWith("SUCCESS");
        lastDate = DateTime.Now;
        if (lastApproved && request.Kind == "sale")
            approvedSales[request.ReferenceNumber] = request;
        if (lastApproved && cancellation)
            approvedSales.Remove(request.ReferenceNumber);
        return (ResultCodeNamed(outcome), ToJava(lastDate), request.ReferenceNumber);
    }

    static Java.Util.Date ToJava(DateTime time) => new(new DateTimeOffset(time).ToUnixTimeMilliseconds());

    /// <summary>The enum constants: one Java object per name, so the same constant compares equal.</summary>
    object ResultCode(JniCall call) => call.Kind == JniCallKind.StaticField ? ResultCodeNamed(call.Name) : null;

    PaymentResponseResultCode ResultCodeNamed(string name)
    {
        if (!resultCodes.TryGetValue(name, out var code))
        {
            // The binding's own constructor for an existing Java object, as the runtime calls it.
            code = (PaymentResponseResultCode)Activator.CreateInstance(typeof(PaymentResponseResultCode),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { JNIEnv.NewString(name), JniHandleOwnership.DoNotTransfer }, null);
            resultCodes[name] = code;
        }
        return code;
    }

    /// <summary>
    /// A Kotlin data class: the constructor keeps its arguments by parameter name, a getter
    /// (getX or isX) gives one back.
    /// </summary>
    object DataObject(JniCall call)
    {
        if (call.Kind == JniCallKind.Construct)
        {
            var names = call.Self.GetType().GetConstructors().First(c => c.GetParameters().Length == call.Args.Length).GetParameters();
            fields[call.Self] = names.Select((p, i) => (p.Name, call.Args[i])).ToDictionary(f => f.Name, f => f.Item2);
            return null;
        }
        if (call.Self == null || !fields.TryGetValue(call.Self, out var values))
            return null;
        var name = call.Name.StartsWith("get") ? char.ToLowerInvariant(call.Name[3]) + call.Name.Substring(4) : call.Name;
        return values.TryGetValue(name, out var value) ? value : null;
    }
}
