using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A visit made for a task of the route plan.
    /// </summary>
    public class Visit : BaseModel
    {
        public DateTime? TaskDate { get; set; }

        public VisitStatus VisitStatus { get; set; }
    }
}
