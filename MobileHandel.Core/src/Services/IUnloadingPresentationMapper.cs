/*
 * Declares a single mapping step that turns a warehouse-in document into an unloading presentation
 * model.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.PresentationModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.Services
{
    public interface IUnloadingPresentationMapper
    {
        /// <summary>
        /// The reservation map uses the same nested int-to-decimal shape that
        /// IOrderReservationService.BuildAndApplyReservationQuantities returns.
        /// </summary>
        UnloadingDocumentPresentationModel Map(
            WarehouseDocumentInModel document,
            UnloadingFlowContext flowContext,
            IReadOnlyDictionary<int, Dictionary<int, decimal>> reservationQuantitiesByProduct);
    }
}
