namespace zaltelin.Mobile.Printers.Lantevan.Core.Models.Models;

/// <summary>
/// The cash register entry of a cash document: internal number and time of the entry.
/// </summary>
public class CashRegModel
{
    public string NumberCode { get; set; }

    public DateTime Date { get; set; }
}
