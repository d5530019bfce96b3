using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>Two documents tied together: the second made from (ConvertTo) or copied from the first.</summary>
    public class DocumentRelations : BaseModel
    {
        public Guid FirstDocumentGuid { get; set; }
        public RelatedDocumentType FirstDocumentType { get; set; }
        public Guid SecondDocumentGuid { get; set; }
        public RelatedDocumentType SecondDocumentType { get; set; }
        public RelationsType RelationsType { get; set; }
    }
}
