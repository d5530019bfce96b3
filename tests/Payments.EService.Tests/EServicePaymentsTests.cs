/*
 * Runs the payment plug-in's services end to end against the stub payment app from
 * Stubs.EServiceApp. Each test first installs or uninstalls the app, then resolves services
 * through Resolve, which loads the Android plug-in into a fresh container. SendPayment hands back
 * the transaction ID in Value. Calling the app's Approve or Decline with that ID delivers the
 * result through OnTransactionResult, and GetTransactionInquire or GetTransactionState read the
 * same transaction back.
 */
using CN.Nexgo.Smartconnect;
using MvvmCross.IoC;
using MvvmCross.Plugin;
using Stubs.EServiceApp;
using zaltelin.Mobile.Payments.eService.Core.Enums;
using zaltelin.Mobile.Payments.eService.Core.Helpers;
using zaltelin.Mobile.Payments.eService.Core.Interfaces.Services;
using zaltelin.Mobile.Payments.eService.Core.Models;
using TransactionResultJson = zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels.TransactionResultJson;
using zaltelin.Mobile.Payments.eService.Droid;

namespace Payments.EService.Tests;

/// <summary>The eService plug-in as the app loads it, against the payment app's stand-in (one app per phone, so one class).</summary>
public class EServicePaymentsTests
{
    /// <summary>
    /// Every call builds a new container and loads the plug-in into it, so services resolved in one
    /// test share no container with each other or with other tests. Resolving works because loading
    /// the plug-in registers the interfaces.
    /// </summary>
    private static T Resolve<T>() where T : class
    {
        var provider = new MvxIoCProvider();
        new MvxPluginManager(provider).EnsurePluginLoaded<DroidEServicePaymentPlugin>();
        return provider.Resolve<T>();
    }

    /// <summary>
    /// This is the one sale all tests pay: 12.34 PLN reaches the app as 1234 minor units with
    /// currency code 985, as the approved-sale test checks.
    /// </summary>
    private static readonly Payment Sale = new(new Money(12.34m, "PLN"), "FV/1/2024", new Contact("jan@example.com", "600100200"));

    [Fact]
    public async Task Without_the_eService_app_connecting_and_paying_fail_with_the_codes_message()
    {
        EServiceApp.Uninstall();

        var connection = await Resolve<IConnectionService>().InitializeAsync<ISmartconnectService>();
        var payment = await Resolve<IEServicePaymentsService>().SendPayment(Sale);

        Assert.False(connection.Succeed);
        Assert.Equal("Nie odnaleziono zainstalowanej aplikacji eService tom.", connection.Message);
        Assert.False(payment.Succeed);
        // Connecting and paying report the same missing-app message.
        Assert.Equal(connection.Message, payment.Message);
        Assert.Null(payment.Value);
        Assert.Contains("NameNotFoundException", payment.Error);
    }

    [Fact]
    public async Task Approved_sale_is_registered_and_its_result_comes_back_mapped()
    {
        var app = EServiceApp.Install();
        var payments = Resolve<IEServicePaymentsService>();
        var results = new List<TransactionResultJson>();
        payments.OnTransactionResult += results.Add;

        var sent = await payments.SendPayment(Sale);
        Assert.True(sent.Succeed, sent.Error);
        // SendPayment itself raises no result; the event fires only when the app settles the
        // transaction whose ID SendPayment returned.
        Assert.Empty(results);
        app.Approve(sent.Value);

        var result = Assert.Single(results);
        Assert.Equal((RESULT_CODES.ECR_SUCCESS, sent.Value, 1, 1234, 985), (result.Result, result.TransactionID, result.TransactionType, result.Amount, result.CurrencyCode));
        var inquire = await payments.GetTransactionInquire(sent.Value);
        Assert.True(inquire.Succeed, inquire.Error);
        // The inquiry carries amount and currency as strings rather than numbers, and the card
        // number masked down to its last four digits.
        Assert.Equal((RESULT_CODES.ECR_SUCCESS, sent.Value, 1, "1234", "985", result.ApprovedCode, "************1111"),
            (inquire.Value.Result, inquire.Value.TransactionID, inquire.Value.TransactionType, inquire.Value.Amount, inquire.Value.CurrencyCode, inquire.Value.ApprovedCode, inquire.Value.CardNumber));
    }

    [Fact]
    public async Task Declined_sale_comes_back_declined_and_its_state_says_so()
    {
        var app = EServiceApp.Install();
        var payments = Resolve<IEServicePaymentsService>();
        TransactionResultJson result = null;
        payments.OnTransactionResult += r => result = r;

        var sent = await payments.SendPayment(Sale);
        app.Decline(sent.Value);

        Assert.Equal(RESULT_CODES.ECR_TRANSACTION_DECLINE, result.Result);
        Assert.Null(result.ApprovedCode);
        var state = await payments.GetTransactionState(sent.Value);
        Assert.True(state.Succeed, state.Error);
        // A declined sale still ends as COMPLETED, and the decline shows only in ResultCode.
        Assert.Equal((TRANSACTION_STATE.COMPLETED, RESULT_CODES.ECR_TRANSACTION_DECLINE), (state.Value.State, state.Value.ResultCode));
    }

    [Fact]
    public async Task Error_code_of_a_state_reply_for_an_unknown_transaction_parses()
    {
        EServiceApp.Install();

        var state = await Resolve<IEServicePaymentsService>().GetTransactionState("20240101999999");

        // An unknown ID still gives a Value, and ErrorCodeHelper maps the code string in its Error
        // to the not-found value.
        Assert.Equal(ERROR_CODES.APPAPP_TRANSACTION_NOT_FOUND, ErrorCodeHelper.ParseErrorCode(state.Value.Error.ErrorCode));
    }
}
