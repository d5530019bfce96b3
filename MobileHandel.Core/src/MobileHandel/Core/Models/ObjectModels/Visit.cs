using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A visit made for a task of the route plan.
    /// </summary>
    public class Visit : BaseModel
    {
        public DateTime? TaskDate { get; set; }

        public VisitStatus VisitStatus { get; set; }
        public int ContractorId { get; set; }
        public int? TaskId { get; set; }
        public DateTime OpenDate { get; set; }
        public DateTime? CloseDate { get; set; }
        /// <summary>The opening and closing dates under the names the day view gives them.</summary>
        public DateTime StartTime { get => OpenDate; set => OpenDate = value; }
        public DateTime? EndTime { get => CloseDate; set => CloseDate = value; }
        public Contractor Contractor { get; set; }
        public int UserId { get; set; }
        public string Subject { get; set; }
        public Guid OpenActionGuid { get; set; } = Guid.NewGuid();
        public Guid CloseActionGuid { get; set; } = Guid.NewGuid();
        /// <summary>Whether the back office took the opening and, once closed, the closing.</summary>
        public bool IsOpenSent { get; set; }
        public bool IsCloseSent { get; set; }
        public string SendingErrorMsg { get; set; }
    }
}
