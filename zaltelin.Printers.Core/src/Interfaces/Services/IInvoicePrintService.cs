/*
 * Declares the single call that loads an invoice model for printing.
 */
using zaltelin.Printers.Core.Models;

namespace zaltelin.Printers.Core.Interfaces.Services
{
    public interface IInvoicePrintService
    {
        void LoadDocumentInBytes(InvoiceFullModel model, bool? replaceAccent = null);
    }
}
