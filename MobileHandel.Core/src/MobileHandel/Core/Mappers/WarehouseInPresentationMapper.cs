/*
 * Builds the screen models of incoming, loading and unloading warehouse documents from one shared
 * routine. Each public overload picks its presentation type and passes its flow context to the
 * generic Map as the base flow context. The generic Map fills the title, date, warehouse name,
 * positions, reserved quantities and total.
 */
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.PresentationModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// A warehouse document as its screen shows it: the operation's name as title, the date, the
    /// warehouse (a selected vehicle's, by its id), the positions with their total, and what the
    /// orders reserve of each product (summed over the reservations).
    /// </summary>
    public class WarehouseInPresentationMapper : IWarehouseInPresentationMapper, ILoadingPresentationMapper, IUnloadingPresentationMapper
    {
        public WarehouseDocumentInPresentationModel Map(WarehouseDocumentInModel document, WarehouseInFlowContext flowContext, IReadOnlyDictionary<int, Dictionary<int, decimal>> reservationQuantitiesByProduct)
            => Map<WarehouseDocumentInPresentationModel>(document, flowContext, reservationQuantitiesByProduct);

        public LoadingDocumentPresentationModel Map(WarehouseDocumentInModel document, LoadingFlowContext flowContext, IReadOnlyDictionary<int, Dictionary<int, decimal>> reservationQuantitiesByProduct)
            => Map<LoadingDocumentPresentationModel>(document, flowContext, reservationQuantitiesByProduct);

        public UnloadingDocumentPresentationModel Map(WarehouseDocumentInModel document, UnloadingFlowContext flowContext, IReadOnlyDictionary<int, Dictionary<int, decimal>> reservationQuantitiesByProduct)
            => Map<UnloadingDocumentPresentationModel>(document, flowContext, reservationQuantitiesByProduct);

        /// <summary>
        /// T must derive from the base presentation model and have a parameterless constructor. The
        /// warehouse name comes from the first vehicle warehouse that matches the document's
        /// warehouse or any position's target warehouse, or is null if none match. Reserved
        /// quantities sum each product's inner values, so product 7 with inner values 2 and 3 gives
        /// 5. A null dictionary gives an empty result. The date is written as day.month.year with
        /// dots, and the total adds every position's quantity, zeros included.
        /// </summary>
        private static T Map<T>(WarehouseDocumentInModel document, WarehouseInFlowContext flowContext, IReadOnlyDictionary<int, Dictionary<int, decimal>> reservationQuantitiesByProduct)
            where T : WarehouseDocumentInPresentationModel, new() => new T
        {
            // The title is the string resource for the flow's operation type.
            Title = EnumMobileHelper.GetStringResource(flowContext.OperationType),
            OperationDate = document.OperationDate.ToString("dd.MM.yyyy"),
            WarehouseName = flowContext.VehicleWarehouses.Values.FirstOrDefault(v => v.WarehouseId == document.WarehouseId || document.Positions.Any(p => p.TargetWarehouseId == v.WarehouseId))?.DisplayName,
            Positions = document.Positions.ToList(),
            ReservedQuantities = (reservationQuantitiesByProduct ?? new Dictionary<int, Dictionary<int, decimal>>()).ToDictionary(r => r.Key, r => r.Value.Values.Sum()),
            TotalQuantity = document.Positions.Sum(p => p.Quantity)
        };
    }
}
