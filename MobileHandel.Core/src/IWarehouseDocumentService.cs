/*
 * Service contract for warehouse documents. It sends one document by id and operation type, lists
 * IdCodeNameModel entries for a document id and MarkerType, and builds print models. Each print
 * builder has two overloads: one takes a single WarehouseDocumentToPrint and the other takes a
 * list of IdCodeNameModel entries. The builders come in two parallel sets, one for each printer
 * model type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using zaltelin.Printers.Core.Models;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Interfaces
{
    public interface IWarehouseDocumentService
    {
        Task<bool> SendWarehouseIn(int documentId, WarehouseInDocumentOperationType operationType);
        List<IdCodeNameModel> GetWarehouseDocumentLightModels(int documentId, MarkerType documentType);
        WarehouseDocumentPrintModel CreateWarehouseDocumentToPrint(WarehouseDocumentToPrint warehouseDocument);
        List<WarehouseDocumentPrintModel> CreateWarehouseDocumentToPrint(List<IdCodeNameModel> warehouseDocuments);
        /// <summary>
        /// The global:: prefix selects the Lantevan printer model, whose name matches the one imported
        /// from zaltelin.Printers.Core.Models.
        /// </summary>
        global::zaltelin.Mobile.Printers.Lantevan.Core.Models.WarehouseDocumentPrintModel CreateWarehouseDocumentToPrintLantevan(WarehouseDocumentToPrint warehouseDocument);
        /// <summary>
        /// The list overload returns the same global::-qualified Lantevan model type as the single
        /// overload above it.
        /// </summary>
        List<global::zaltelin.Mobile.Printers.Lantevan.Core.Models.WarehouseDocumentPrintModel> CreateWarehouseDocumentToPrintLantevan(List<IdCodeNameModel> warehouseDocuments);

    }
}
