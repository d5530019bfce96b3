/*
 * Extends the base adapter for logistic fields with a single-record lookup keyed by product id,
 * logistic field type and unit of measure type together.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IProductLogisticFieldDataAdapter : IBaseDataAdapter<ProductLogisticField>
    {
        OperationState<ProductLogisticField> Get(int productId, MH_LogisticFieldType fieldType, MH_UnitOfMeasureType unitType);
    }
}
