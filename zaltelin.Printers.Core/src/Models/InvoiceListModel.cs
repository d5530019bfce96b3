namespace zaltelin.Printers.Core.Models
{
    /// <summary>
    /// One settled document on a cash receipt: its name and the amount paid towards it.
    /// </summary>
    public class InvoiceListModel
    {
        public string Name { get; set; }
        public decimal Value { get; set; }
    }
}
