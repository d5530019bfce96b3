using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models
{
    /// <summary>
    /// Something the user did that the back office is told of: a document (the subclasses) or an
    /// action of the day and visit (ActionType), kept until it is sent.
    /// </summary>
    public class BaseActionModel : BaseModel
    {
        public MerchantActionType ActionType { get; set; }
        public string ActionGuid { get; set; } = Guid.NewGuid().ToString();
        public int UserId { get; set; }
        public int ContractorId { get; set; }
        public int VisitId { get; set; }
        public int TaskId { get; set; }
        public int CalendarId { get; set; }
        public DateTime ActionDate { get; set; } = DateTime.Now;
        public int? VehicleOdometer { get; set; }
        public List<SelectedVehicle> Vehicles { get; set; } = new List<SelectedVehicle>();
        public bool IsSending { get; set; }
        public bool IsSent { get; set; }
        public string SendingErrorMsg { get; set; }
    }
}
