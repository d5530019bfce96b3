/*
 * Declares a single mapping step that turns a warehouse-in document, its flow context and nested
 * reservation quantities into a warehouse-in presentation model.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.PresentationModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.Services
{
    public interface IWarehouseInPresentationMapper
    {
        WarehouseDocumentInPresentationModel Map(
            WarehouseDocumentInModel document,
            WarehouseInFlowContext flowContext,
            IReadOnlyDictionary<int, Dictionary<int, decimal>> reservationQuantitiesByProduct);
    }
}
