using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A document type of the back office's schema: what it marks and how it is handled.</summary>
    public class SchemaDocumentTypeModel : BaseModel
    {
        public string Name { get; set; }
        public SchemaDocumentTypeMarker MarkerType { get; set; }
        /// <summary>A document of this type is printed on the fiscal printer.</summary>
        public bool IsFiscal { get; set; }
    }
}
