using Stubs.ThermalPrinter;
using zaltelin.Fiscalization.Thermal.Core.Helpers;
using zaltelin.Fiscalization.Thermal.Core.Interfaces;

namespace Fiscalization.Thermal.Tests;

// Test transport in place of the Bluetooth one: commands go to the printer stand-in as Mazovia
// bytes, and a read returns everything it has answered so far.
class PrinterLink : ICommunictionService
{
    readonly FiscalPrinter printer;
    readonly MazoviaEncoding encoding = new();

    public PrinterLink(FiscalPrinter printer) => this.printer = printer;

    public void OpenComunication(string deviceMac) { }
    public void Connect() { }
    public void Close() { }

    public void SendCommand(string command)
    {
        var bytes = encoding.GetBytes(command);
        printer.Write(bytes, 0, bytes.Length);
    }

    public string ReadData()
    {
        var buffer = new byte[1024];
        int read = printer.Read(buffer, 0, buffer.Length);
        return read == 0 ? null : encoding.GetString(buffer, 0, read);
    }
}
