using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>The unloading task whose document is made, and the orders (HmIds) it unloads for, if any.</summary>
    public class UnloadingDocumentParameter
    {
        public TaskModel Task { get; set; }

        public List<int> OrderHmIds { get; set; }
    }
}
