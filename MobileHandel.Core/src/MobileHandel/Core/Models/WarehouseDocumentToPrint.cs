/*
 * Carries one warehouse document's printable data as plain settable properties: its code and two
 * dates, the issuing person, the warehouse, five recipient fields and the list of item lines.
 */
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models
{
    /// <summary>A warehouse document of the back office as it is printed.</summary>
    public class WarehouseDocumentToPrint
    {
        public int Id { get; set; }

        public string DocumentCode { get; set; }

        public DateTime IssuedDate { get; set; }

        public DateTime OperationDate { get; set; }

        public string IssuePersonName { get; set; }

        public string IssuePersonSurname { get; set; }

        public string WarehouseCode { get; set; }

        public string WarehouseName { get; set; }

        public string RecipientName { get; set; }

        public string RecipientNip { get; set; }

        public string RecipientStreet { get; set; }

        public string RecipientPostCode { get; set; }

        public string RecipientCity { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new instance has zero positions rather than null until a
        /// caller replaces the list.
        /// </summary>
        public List<WarehouseDocumentItem> Positions { get; set; } = new List<WarehouseDocumentItem>();
    }
}
