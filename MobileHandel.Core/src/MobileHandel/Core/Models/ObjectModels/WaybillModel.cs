namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A synchronized waybill (its back-office id in HMId), the warehouse it loads from and the orders it covers.</summary>
    public class WaybillModel : BaseModel
    {
        public int HMId { get; set; }

        public string Number { get; set; }

        public DateTime Date { get; set; }

        public int CalendarId { get; set; }

        public int? LoadingWarehouseId { get; set; }

        public List<int> LinkedOrderIds { get; set; } = new List<int>();

        public List<WaybillPositionModel> Positions { get; set; } = new List<WaybillPositionModel>();
    }
}
