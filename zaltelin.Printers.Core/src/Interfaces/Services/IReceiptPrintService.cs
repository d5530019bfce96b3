/*
 * Declares the single call that loads a cash receipt model for printing.
 */
using zaltelin.Printers.Core.Models;

namespace zaltelin.Printers.Core.Interfaces.Services
{
    public interface IReceiptPrintService
    {
        void LoadDocumentInBytes(CashRegisterDocumentModel model, bool? replaceAccent = null);
    }
}
