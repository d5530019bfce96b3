using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models
{
    /// <summary>
    /// What a salesman does at a contractor and sends to the back office (a document, a trade
    /// action): its customer, where and when it was done and confirmed, and how its sending stands.
    /// </summary>
    public class BaseActionModel : BaseModel
    {
        public int ContractorId { get; set; }
        public Buyer Customer { get; set; }
        public int CustomerId => ContractorId;
        public string BuyerCode => Customer?.Code;
        public string Guid { get; set; }
        public DateTime Date { get; set; }
        public DateTime DateConfirm { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string GPSAccuracy { get; set; }
        public DateTime? GPSUpdateDate { get; set; }
        public DocumentStatus DocumentStatus { get; set; }
        public string SendingErrorMsg { get; set; }
        public SendingErrorType SendingErrorType { get; set; }
        public bool IsSending { get; set; }
    }
}
