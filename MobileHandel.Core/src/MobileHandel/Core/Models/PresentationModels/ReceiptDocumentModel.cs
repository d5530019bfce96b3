/*
 * A receipt reduced to the fields a list row shows.
 */
using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.PresentationModels
{
    /// <summary>A receipt as a row of the lists shows it.</summary>
    public class ReceiptDocumentModel
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public string ContractorName { get; set; }
        public DateTime IssueDate { get; set; }
        public decimal GrossValue { get; set; }
        public DocumentStatus DocumentStatus { get; set; }
        /// <summary>
        /// The row text is the issue date as day.month.year, a space, then the contractor's name.
        /// </summary>
        public string Description => $"{IssueDate:dd.MM.yyyy} {ContractorName}";
    }
}
