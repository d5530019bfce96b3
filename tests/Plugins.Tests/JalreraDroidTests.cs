/*
 * Runs the Android payment plug-in against a stub payment app. Each test sets the app's outcome
 * first, calls SendPayment, then compares the single request the app recorded and the SaleInfo
 * raised through OnSaleCompleted. The assertions follow SendPayment directly, so the event is
 * raised before SendPayment returns.
 */
using Android.App;
using Microsoft.Maui.ApplicationModel;
using Stubs.PayApp;
using zaltelin.MvvmCross.Payments.Jalrera.Droid;
using zaltelin.Payments.Jalrera.Core.Enums;
using zaltelin.Payments.Jalrera.Core.Interfaces;
using zaltelin.Payments.Jalrera.Core.Models;

namespace Plugins.Tests;

public class JalreraDroidTests
{
    /// <summary>
    /// The terminal and merchant IDs given here are the ones a completed sale reports back.
    /// </summary>
    readonly PayApp payApp = PayApp.Install("T0001234", "M000987");
    readonly IJalreraPaymentService payments;
    readonly List<SaleInfo> sales = new();

    /// <summary>
    /// xUnit builds a new instance per test, so each test gets a freshly installed app, a freshly
    /// loaded plug-in and an empty sales list. Platform.Init runs before the plug-in is loaded.
    /// </summary>
    public JalreraDroidTests()
    {
        Platform.Init(new Application());
        payments = Plugins.Load<DroidJalreraPlugin, IJalreraPaymentService>();
        payments.OnSaleCompleted += sales.Add;
    }

    [Fact]
    public void A_sale_raises_OnSaleCompleted_with_the_mapped_SaleInfo()
    {
        payApp.Approve();

        payments.SendPayment(12.34m, "Zamówienie 7", printClientCopy: true);

        // The amount arrives in minor units: 12.34 becomes 1234.
        Assert.Equal(new PayAppRequest("sale", 1234, 1, "Zamówienie 7", false), Assert.Single(payApp.Requests));
        var sale = Assert.Single(sales);
        Assert.Equal(enumTransactionStatus.Success, sale.Status);
        Assert.True(sale.IsSuccess);
        Assert.Equal(1, sale.ReferenceNumber);
        Assert.Equal(("T0001234", "M000987"), (sale.TerminalID, sale.MerchantID));
        Assert.InRange(sale.TransactionDate, DateTime.Now.AddMinutes(-1), DateTime.Now);
    }

    /// <summary>
    /// "no card" configures no outcome on the app, and that sale comes back as Timeout.
    /// </summary>
    [Theory]
    [InlineData("decline", enumTransactionStatus.Declined)]
    [InlineData("host", enumTransactionStatus.HostDeclined)]
    [InlineData("customer", enumTransactionStatus.UserCancelled)]
    [InlineData("signature", enumTransactionStatus.SuccessSignAuthorization)]
    [InlineData("no card", enumTransactionStatus.Timeout)]
    public void A_sale_that_is_not_simply_approved_comes_back_with_its_status(string outcome, enumTransactionStatus status)
    {
        if (outcome == "decline") payApp.Decline();
        if (outcome == "host") payApp.DeclineByHost();
        if (outcome == "customer") payApp.CancelByCustomer();
        if (outcome == "signature") payApp.ApproveWithSignature();

        payments.SendPayment(5m, "Zamówienie 8", printClientCopy: false);

        var sale = Assert.Single(sales);
        Assert.Equal(status, sale.Status);
        // Of these outcomes, only an approval with signature counts as success.
        Assert.Equal(status == enumTransactionStatus.SuccessSignAuthorization, sale.IsSuccess);
    }

    [Fact]
    public void An_amount_with_three_decimals_is_refused_before_it_reaches_the_terminal()
    {
        payApp.Approve();

        var error = Assert.Throws<Exception>(() => payments.SendPayment(12.345m, "Zamówienie 9", true));

        Assert.Equal("Nieprawidłowa wartość", error.Message);
        // 12.345 has three decimal places, so SendPayment throws before the app sees any request,
        // and no event is raised.
        Assert.Empty(payApp.Requests);
        Assert.Empty(sales);
    }
}
