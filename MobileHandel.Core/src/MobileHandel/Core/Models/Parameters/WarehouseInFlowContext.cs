using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Waybills;

namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>
    /// What a warehouse document is made from: the task, which way its goods go, the waybill it
    /// follows (null in the manual flow), the orders it is for and the warehouses of the selected
    /// vehicles, by warehouse id.
    /// </summary>
    public class WarehouseInFlowContext
    {
        public TaskModel Task { get; set; }

        public DocumentCharacter DocumentCharacter { get; set; }

        public WarehouseTaskFlowType TaskFlowType { get; set; }

        public WarehouseInDocumentOperationType OperationType { get; set; }

        public WaybillWarehouseDocumentSourceModel Source { get; set; }

        public List<int> OrderHmIds { get; set; } = new List<int>();

        public Dictionary<int, WarehouseInVehicleWarehouseInfo> VehicleWarehouses { get; set; } = new Dictionary<int, WarehouseInVehicleWarehouseInfo>();
    }
}
