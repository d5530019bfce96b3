using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>What a position builder reads (the waybill's positions) and fills (the document's positions).</summary>
    public class WarehouseInPositionBuildContext
    {
        public List<WaybillPositionModel> WaybillPositions { get; set; } = new List<WaybillPositionModel>();

        /// <summary>The warehouse the goods go to, when it is known.</summary>
        public int? TargetWarehouseId { get; set; }

        public List<WarehouseDocumentInItemModel> Positions { get; set; } = new List<WarehouseDocumentInItemModel>();
    }
}
