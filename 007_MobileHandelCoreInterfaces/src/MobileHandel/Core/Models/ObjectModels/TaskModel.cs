using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// One visit or task of a route plan.
    /// </summary>
    public class TaskModel : BaseModel
    {
        public TaskType TaskType { get; set; }

        public int ContractorId { get; set; }

        public Contractor Contractor { get; set; }

        public RouteItemStatus Status { get; set; }

        /// <summary>
        /// Set by the task form when the user changed the task.
        /// </summary>
        public bool IsModified { get; set; }
    }
}
