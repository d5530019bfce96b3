/*
 * Turns a stored receipt into the list row model by copying its fields one to one; a receipt with
 * no Customer gives a null ContractorName rather than throwing.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.PresentationModels;

namespace MobileHandel.Core.Extensions
{
    public static class ReciptExtensions
    {
        /// <summary>The receipt as a row of the lists shows it.</summary>
        public static ReceiptDocumentModel ToDocumentRow(this Recipt recipt) => new ReceiptDocumentModel
        {
            Id = recipt.Id, Number = recipt.Number, ContractorName = recipt.Customer?.Name, IssueDate = recipt.IssueDate, GrossValue = recipt.GrossValue, DocumentStatus = recipt.DocumentStatus
        };
    }
}
