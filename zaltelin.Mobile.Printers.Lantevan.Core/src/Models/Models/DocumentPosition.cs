namespace zaltelin.Mobile.Printers.Lantevan.Core.Models.Models;

/// <summary>
/// A priced position of a sale document; net or gross prices are printed by the document's
/// IsGross, VatValue feeds the VAT summary.
/// </summary>
public abstract class DocumentPosition
{
    public ProductModel Product { get; set; }

    public decimal Quantity { get; set; }

    public string Unit { get; set; }

    public decimal NetPrice { get; set; }

    public decimal GrossPrice { get; set; }

    public decimal NetValue { get; set; }

    public decimal VatValue { get; set; }

    public decimal GrossValue { get; set; }
}

public class OrderPosition : DocumentPosition
{
}

public class InvoicePosition : DocumentPosition
{
}

/// <summary>
/// A warehouse issue position: only the product and the quantity issued.
/// </summary>
public class WarehouseDocumentPosition
{
    public ProductModel Product { get; set; }

    public decimal Quantity { get; set; }

    public string Unit { get; set; }
}
