namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>An own field with the value one document gives it.</summary>
    public class DimensionExtended : DimensionModel
    {
        public Guid DocumentGuid { get; set; }
        public string Value { get; set; }

        /// <summary>The field for another document, with the same value.</summary>
        public DimensionExtended CopyFor(Guid documentGuid) => new DimensionExtended
        {
            Type = Type, DimensionCode = DimensionCode, DimensionName = DimensionName, IsRequired = IsRequired, DimensionNo = DimensionNo, DocumentType = DocumentType,
            DocumentGuid = documentGuid, Value = Value
        };
    }
}
