namespace MobileHandel.Core.Models.ObjectModels
{
    public class SchemaDocumentTypeModel : BaseModel
    {
        public string Name { get; set; }
        /// <summary>A document of this type is printed on the fiscal printer.</summary>
        public bool IsFiscal { get; set; }
    }
}
