using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models.Waybills
{
    /// <summary>The waybill attached to a task, with all its positions and those of the task.</summary>
    public class WaybillTaskResolutionModel
    {
        public WaybillModel Waybill { get; set; }

        public List<WaybillPositionModel> WaybillPositions { get; set; } = new List<WaybillPositionModel>();

        public List<WaybillPositionModel> TaskPositions { get; set; } = new List<WaybillPositionModel>();
    }
}
