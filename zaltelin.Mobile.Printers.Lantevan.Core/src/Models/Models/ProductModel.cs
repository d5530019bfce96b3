namespace zaltelin.Mobile.Printers.Lantevan.Core.Models.Models;

/// <summary>
/// Product of a position: printed name, VAT code as printed (e.g. "23%") and the rate that orders
/// the VAT summary.
/// </summary>
public class ProductModel
{
    public string Name { get; set; }

    public string VatCode { get; set; }

    public decimal Vat { get; set; }
}
