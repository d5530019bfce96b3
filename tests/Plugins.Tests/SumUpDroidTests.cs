/*
 * Tests the Android SumUp plug-in through a full round trip. The send service, loaded as the app's
 * setup loads it, starts a SumUp pay intent whose query carries the amount, currency, payment ID,
 * keys, callback and title. SumUpApp then calls back the result screen, which hands its intent to
 * the receive service, and that service's callback adds each (payment ID, result) pair to a static
 * list. The constructor must register the screen and install SumUpApp before any test sends a
 * payment.
 */
using Android.App;
using Android.Content;
using Microsoft.Maui.ApplicationModel;
using Stubs.SumUpApp;
using zaltelin.MvvmCross.Payments.SumUp.Droid;
using zaltelin.MvvmCross.Payments.SumUp.Droid.Interfaces;
using zaltelin.Payments.SumUp.Core.Exceptions;
using zaltelin.Payments.SumUp.Core.Interfaces;
using zaltelin.Payments.SumUp.Core.Models;

namespace Plugins.Tests;

public class SumUpDroidTests
{
    /// <summary>
    /// The callback URI's scheme and host match the IntentFilter on PaymentResultActivity, which is
    /// how the result is routed to that screen.
    /// </summary>
    record Settings(string ApplicationID, string AffiliateKey, string CallBackUri) : IPaymentSettings;

    /// <summary>The app's screen that SumUp calls back, handing the intent on as the app's own screen does.</summary>
    [IntentFilter(new[] { Intent.ActionView }, DataScheme = "shopapp", DataHost = "paymentsuccess")]
    class PaymentResultActivity : Activity
    {
        // Static because the platform creates the activity, not the test, so the constructor sets
        // it before any payment is sent.
        public static ISumUpReceivePaymentService Service;
        public static readonly List<(Guid, PaymentResultInfo)> Results = new();

        protected override void OnResume() => Service.OnResume(Intent, (guid, info) => Results.Add((guid, info)));
    }

    readonly ISumUpSendPaymentService send;
    readonly Guid payment = Guid.NewGuid();

    public SumUpDroidTests()
    {
        var settings = new Settings("com.shop.app", "key-123", "shopapp://paymentsuccess");
        send = Plugins.Load<DroidSumUpPlugin, ISumUpSendPaymentService>(p => p.RegisterSingleton<IPaymentSettings>(settings));
        PaymentResultActivity.Service = Plugins.Load<DroidSumUpPlugin, ISumUpReceivePaymentService>(p => p.RegisterSingleton<IPaymentSettings>(settings));
        // xUnit builds a new instance for each test, so the static list is cleared here and each
        // test sees only its own results.
        PaymentResultActivity.Results.Clear();
        Platform.Init(new Activity(), null);
        InstalledActivities.Install(typeof(PaymentResultActivity));
        SumUpApp.Install();
    }

    [Fact]
    public void SendPayment_starts_the_SumUp_intent_with_the_amount_currency_and_ids()
    {
        send.SendPayment(1234.50m, "Faktura 1 & 2", payment, currency: "EUR");

        var request = SumUpApp.Requests.Last();
        Assert.Equal(("sumupmerchant", "pay"), (request.Scheme, request.Host));
        Assert.Equal("1234.50", request.GetQueryParameter("total"));
        Assert.Equal("EUR", request.GetQueryParameter("currency"));
        Assert.Equal(payment.ToString(), request.GetQueryParameter("foreign-tx-id"));
        Assert.Equal(("key-123", "com.shop.app"), (request.GetQueryParameter("affiliate-key"), request.GetQueryParameter("app-id")));
        Assert.Equal("shopapp://paymentsuccess", request.GetQueryParameter("callback"));
        Assert.Equal("Faktura 1 & 2", request.GetQueryParameter("title"));
    }

    [Fact]
    public void SendPayment_without_the_SumUp_app_throws_SumUpNotInstalledException()
    {
        // The constructor installed the app, so only this test runs without it.
        SumUpApp.Uninstall();

        Assert.Throws<SumUpNotInstalledException>(() => send.SendPayment(10m, "Faktura", payment));
    }

    [Theory]
    [InlineData("approve", 10, true, null)]
    [InlineData("decline", 10, false, enumTransactionFailureCause.TransactionFailed)]
    [InlineData("approve", 0, false, enumTransactionFailureCause.InvalidParameters)]
    public void The_result_URI_is_mapped_with_its_failure_cause(string outcome, decimal amount, bool success, enumTransactionFailureCause? cause)
    {
        // In the last row SumUpApp approves, yet the zero amount is still expected to end as
        // InvalidParameters.
        if (outcome == "approve") SumUpApp.Approve(); else SumUpApp.Decline();

        send.SendPayment(amount, "Faktura", payment, receiptInfo: new ReceiptInfo { Email = "klient@example.com" });

        var (guid, info) = Assert.Single(PaymentResultActivity.Results);
        Assert.Equal(payment, guid);
        // A receipt email is given, so SendReceipt is expected to follow Success.
        Assert.Equal((success, success, cause), (info.Success, info.SendReceipt, info.FailureCause));
        Assert.Equal(success, !string.IsNullOrEmpty(info.TransactionCode));
    }
}
