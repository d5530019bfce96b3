using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models
{
    /// <summary>
    /// Something the user did that the back office is told of: an action of the day and visit
    /// (ActionType), or what a salesman does at a contractor (a document, a trade action) with its
    /// customer, where and when it was done and confirmed; kept until it is sent.
    /// </summary>
    public class BaseActionModel : BaseModel
    {
        public MerchantActionType ActionType { get; set; }
        public string ActionGuid { get; set; } = System.Guid.NewGuid().ToString();
        public int UserId { get; set; }
        public int ContractorId { get; set; }
        public Buyer Customer { get; set; }
        public int CustomerId => ContractorId;
        public string BuyerCode => Customer?.Code;
        public int VisitId { get; set; }
        public int TaskId { get; set; }
        public int CalendarId { get; set; }
        public DateTime ActionDate { get; set; } = DateTime.Now;
        public int? VehicleOdometer { get; set; }
        public List<SelectedVehicle> Vehicles { get; set; } = new List<SelectedVehicle>();
        public string Guid { get; set; }
        public DateTime Date { get; set; }
        public DateTime DateConfirm { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string GPSAccuracy { get; set; }
        public DateTime? GPSUpdateDate { get; set; }
        public DocumentStatus DocumentStatus { get; set; }
        public bool IsSending { get; set; }
        public bool IsSent { get; set; }
        public string SendingErrorMsg { get; set; }
        public SendingErrorType SendingErrorType { get; set; }
    }
}
