namespace zaltelin.Mobile.Printers.Lantevan.Core.Models.Models;

/// <summary>
/// One invoice settled by a cash document and the amount put towards it.
/// </summary>
public class SettledInvoiceModel
{
    public string Name { get; set; }

    public decimal Value { get; set; }
}
