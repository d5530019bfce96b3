/*
 * Declares one call that loads a goods-issue model; replaceAccent is optional and nullable.
 */
using zaltelin.Printers.Core.Models;

namespace zaltelin.Printers.Core.Interfaces.Services
{
    public interface IWarehouseDocumentPrintService
    {
        void LoadDocumentInBytes(WarehouseDocumentPrintModel model, bool? replaceAccent = null);
    }
}
