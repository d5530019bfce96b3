using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A warehouse document made on the device for a task: the warehouse its goods leave (or, for a
    /// receipt, enter), its positions, and once sent the ids the back office gave it.
    /// </summary>
    public class WarehouseDocumentInModel : BaseModel
    {
        public Guid DocumentGuid { get; set; } = Guid.NewGuid();

        public string ActionGuid { get; set; } = Guid.NewGuid().ToString();

        public WarehouseInDocumentOperationType OperationType { get; set; }

        public int? TaskId { get; set; }

        public int WarehouseId { get; set; }

        public string Description { get; set; }

        public DateTime OperationDate { get; set; }

        public DateTime IssuedDate { get; set; }

        public List<WarehouseDocumentInItemModel> Positions { get; set; } = new List<WarehouseDocumentInItemModel>();

        public bool IsSent { get; set; }

        public List<int> HMIds { get; set; } = new List<int>();
    }
}
