using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>Opens a product's details for the kind of document it is shown for.</summary>
    public class ProductParameter
    {
        public int ProductId { get; set; }
        public DocumentType DocumentType { get; set; }
    }
}
