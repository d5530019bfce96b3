using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models.Waybills
{
    /// <summary>A warehouse document's source: the task's waybill and its positions for the task.</summary>
    public class WaybillWarehouseDocumentSourceModel
    {
        public WaybillModel Waybill { get; set; }

        public List<WaybillPositionModel> Positions { get; set; } = new List<WaybillPositionModel>();

        public bool HasOrderSource => Waybill?.LinkedOrderIds?.Count > 0;
    }
}
