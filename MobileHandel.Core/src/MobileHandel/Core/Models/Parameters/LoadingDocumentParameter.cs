using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>The loading task whose document is made.</summary>
    public class LoadingDocumentParameter
    {
        public TaskModel Task { get; set; }
    }
}
