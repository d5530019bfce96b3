using zaltelin.Mobile.Printers.Lantevan.Core.Interfaces;
using zaltelin.Mobile.Printers.Lantevan.Core.Models.Models;

namespace zaltelin.Mobile.Printers.Lantevan.Core.Models;

/// <summary>
/// A warehouse issue note (WZ) as printed: warehouse, recipient, positions with quantities and the
/// issuing person. Id is printed as a barcode when above zero.
/// </summary>
public class WarehouseDocumentPrintModel : IPrintableDocument
{
    public int Id { get; set; }

    public string Code { get; set; }

    public string HeaderText { get; set; }

    public DateTime IssuedDate { get; set; }

    public DateTime OperationDate { get; set; }

    public string WarehouseCode { get; set; }

    public string WarehouseName { get; set; }

    public ContractorModel Contractor { get; set; }

    public List<WarehouseDocumentPosition> Positions { get; set; }

    public string IssuePersonName { get; set; }

    public string IssuePersonSurname { get; set; }
}
