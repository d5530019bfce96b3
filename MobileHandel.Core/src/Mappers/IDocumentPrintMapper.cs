using MobileHandel.Core.Models;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IDocumentPrintMapper
{
    zaltelin.Printers.Core.Models.WarehouseDocumentPrintModel Map(WarehouseDocumentToPrint warehouseDocumentToPrint);

    List<zaltelin.Printers.Core.Models.WarehouseDocumentPrintModel> Map(
        List<WarehouseDocumentToPrint> warehouseDocumentToPrint);

    /// <summary>
    /// MapLantevan targets the Lantevan printer library; a distinct name is required since parameter types
    /// match Map.
    /// </summary>
    zaltelin.Mobile.Printers.Lantevan.Core.Models.WarehouseDocumentPrintModel MapLantevan(WarehouseDocumentToPrint warehouseDocumentToPrint);

    List<zaltelin.Mobile.Printers.Lantevan.Core.Models.WarehouseDocumentPrintModel>
        MapLantevan(List<WarehouseDocumentToPrint> warehouseDocumentToPrint );
}
