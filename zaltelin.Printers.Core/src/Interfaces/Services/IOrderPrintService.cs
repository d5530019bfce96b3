/*
 * Declares the single call that loads an order model for printing.
 */
using zaltelin.Printers.Core.Models;

namespace zaltelin.Printers.Core.Interfaces.Services
{
    public interface IOrderPrintService
    {
        void LoadDocumentInBytes(OrderModel model, bool? replaceAccent = null);
    }
}
