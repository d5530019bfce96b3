using zaltelin.Mobile.Printers.Lantevan.Core.Models;

namespace zaltelin.Mobile.Printers.Lantevan.Core.Interfaces;

/// <summary>
/// The terminal's built-in printer: bind to its service, print documents, release it.
/// </summary>
public interface IJalreraPrinterService
{
    Task<ResponseModel> Initialize();

    Task<ResponseModel> Close();

    Task<ResponseModel> PrintDocument(IPrintableDocument printableDocument);
}
