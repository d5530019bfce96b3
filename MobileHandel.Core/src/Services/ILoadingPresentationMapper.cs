/*
 * Declares a single mapping step that turns a loaded warehouse-in document into a loading
 * presentation model.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.PresentationModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.Services
{
    public interface ILoadingPresentationMapper
    {
        /// <summary>
        /// The reservation map has the same nested shape that
        /// IOrderReservationService.BuildAndApplyReservationQuantities returns.
        /// </summary>
        LoadingDocumentPresentationModel Map(
            WarehouseDocumentInModel document,
            LoadingFlowContext flowContext,
            IReadOnlyDictionary<int, Dictionary<int, decimal>> reservationQuantitiesByProduct);
    }
}
