using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A visit made for a task of the route plan.
    /// </summary>
    public class Visit : BaseModel
    {
        public int UserId { get; set; }

        public int TaskId { get; set; }

        public DateTime? TaskDate { get; set; }

        public int ContractorId { get; set; }

        public Contractor Contractor { get; set; }

        public VisitStatus VisitStatus { get; set; }
    }
}
