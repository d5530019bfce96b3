/*
 * Loads the Android fiscal-printer plug-in and drives a stub fiscal printer over a simulated
 * Bluetooth pairing. A receipt goes through OpenComunication with the MAC, then OpenConnection,
 * PrintReceipt and CloseConnection, in that order, and the printer records what it printed.
 */
using Android.App;
using Android.Bluetooth;
using Microsoft.Maui.ApplicationModel;
using Stubs.ThermalPrinter;
using zaltelin.Fiscalization.Thermal.Core.Exceptions;
using zaltelin.Fiscalization.Thermal.Core.Helpers;
using zaltelin.Fiscalization.Thermal.Core.Interfaces;
using zaltelin.Fiscalization.Thermal.Core.Models;
using zaltelin.Fiscalization.Thermal.Droid;

namespace Plugins.Tests;

public class ThermalDroidTests
{
    /// <summary>
    /// Joining FiscalPrinter with IPairedDevice lets one object be paired through
    /// BluetoothAdapter.Pair and also record its printouts. The constructor takes the number of the
    /// last document already printed.
    /// </summary>
    class BluetoothPrinter : FiscalPrinter, IPairedDevice
    {
        public BluetoothPrinter(int lastDocumentNumber) : base(lastDocumentNumber) { }
    }

    readonly IFiscalizationService fiscalization;

    public ThermalDroidTests()
    {
        Platform.Init(new Application());
        fiscalization = Plugins.Load<DroidFiscalizationPlugin, IFiscalizationService>();
    }

    [Fact]
    public void Receipt_printed_over_Bluetooth_reaches_the_paired_printer_and_returns_the_new_number()
    {
        var printer = new BluetoothPrinter(41);
        BluetoothAdapter.Pair("00:12:6F:AA:01:02", printer);
        var receipt = new Receipt
        {
            Lines = new() { new ReceiptLine { No = 1, ProductName = "Chleb żytni", Quantity = 2, Price = 3.50m, Ptu = "23,00" } },
            Total = 7.00m, Payment = 7.00m, PaymentForm = PaymentFormEnum.cash,
        };

        fiscalization.OpenComunication("00:12:6F:AA:01:02");
        fiscalization.OpenConnection();
        var number = fiscalization.PrintReceipt(receipt);
        fiscalization.CloseConnection();

        // The printer starts at 41, so the new receipt is numbered 42, returned as a string.
        Assert.Equal("42", number);
        var printed = Assert.Single(printer.Printed);
        Assert.Equal("Chleb żytni", Assert.Single(printed.Lines).Name);
        Assert.Equal(7.00m, printed.Total);
    }

    /// <summary>
    /// The first MAC is well formed, but nothing is paired under it. The second uses lowercase hex
    /// digits and is rejected as malformed. Either of the two calls may throw.
    /// </summary>
    [Theory]
    [InlineData("00:12:6F:AA:09:09", typeof(CannotOpenConnectionException))]
    [InlineData("00:12:6f:aa:01:02", typeof(IncorrectDeviceMacException))]
    public void A_device_that_is_not_paired_or_a_malformed_MAC_gives_the_drivers_error(string mac, Type error)
    {
        Assert.Throws(error, () =>
        {
            fiscalization.OpenComunication(mac);
            fiscalization.OpenConnection();
        });
    }
}
