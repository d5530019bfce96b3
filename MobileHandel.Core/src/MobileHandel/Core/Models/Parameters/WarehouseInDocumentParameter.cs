using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>The task whose warehouse document is made, how it is made, and the orders (HmIds) it is for, if any.</summary>
    public class WarehouseInDocumentParameter
    {
        public TaskModel Task { get; set; }

        public WarehouseTaskFlowType TaskFlowType { get; set; }

        public List<int> OrderHmIds { get; set; }
    }
}
