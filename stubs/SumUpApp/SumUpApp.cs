// Stands in for the SumUp merchant app on the phone: the activity that takes the
// sumupmerchant://pay/1.0 intent and answers by opening the request's callback URI with the
// smp-* result parameters and the request's foreign-tx-id, then finishes. The payment ends as the
// caller's own call set it (Approve, Decline); with nothing set no card is presented and it fails.
// A request without an affiliate key fails with invalid-token, one whose total is not a positive
// amount with at most two decimals, or without a currency, with invalid-param.
using System.Collections.Concurrent;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.OS;

namespace Stubs.SumUpApp;

[IntentFilter(new[] { Intent.ActionView }, DataScheme = "sumupmerchant")]
public class SumUpApp : Activity
{
    static readonly ConcurrentQueue<(bool Approved, string Cause)> outcomes = new();
    static int transactions;

    /// <summary>Every payment request the app received, as its URI.</summary>
    public static ConcurrentQueue<Android.Net.Uri> Requests { get; } = new();

    /// <summary>Installs the app afresh: no outcome set.</summary>
    public static void Install()
    {
        outcomes.Clear();
        InstalledActivities.Install(typeof(SumUpApp));
    }

    public static void Uninstall() => InstalledActivities.Uninstall(typeof(SumUpApp));

    public static void Approve() => outcomes.Enqueue((true, null));

    public static void Decline() => outcomes.Enqueue((false, "transaction-failed"));

    protected override void OnCreate(Bundle savedInstanceState)
    {
        var request = Intent.Data;
        Requests.Enqueue(request);
        var callback = request.GetQueryParameter("callback");
        if (string.IsNullOrEmpty(callback))
            return;

        var total = request.GetQueryParameter("total");
        var cause = string.IsNullOrEmpty(request.GetQueryParameter("affiliate-key")) ? "invalid-token"
            : !decimal.TryParse(total, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var amount)
              || amount <= 0 || amount != Math.Round(amount, 2) || string.IsNullOrEmpty(request.GetQueryParameter("currency")) ? "invalid-param"
            : outcomes.TryDequeue(out var outcome) ? outcome.Cause : "transaction-failed";
        var receipt = !string.IsNullOrEmpty(request.GetQueryParameter("receipt-email")) || !string.IsNullOrEmpty(request.GetQueryParameter("receipt-mobilephone"));

        var answer = cause == null
            ? $"smp-status=success&smp-message=Transaction%20successful&smp-receipt-sent={receipt.ToString().ToLowerInvariant()}&smp-tx-code=T{Interlocked.Increment(ref transactions):D8}"
            : $"smp-status=failed&smp-message=Transaction%20failed&smp-failure-cause={cause}&smp-receipt-sent=false";
        try
        {
            StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse($"{callback}?{answer}&foreign-tx-id={request.GetQueryParameter("foreign-tx-id")}")));
            Finish();
        }
        catch (ActivityNotFoundException)
        {
            // No app takes the callback: the answer is lost, as on the phone.
        }
    }
}
