using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>An own field that documents of a kind carry (its code, name and how it is entered).</summary>
    public class DimensionModel : BaseModel
    {
        public DimensionType Type { get; set; }
        public string DimensionCode { get; set; }
        public string DimensionName { get; set; }
        public bool IsRequired { get; set; }
        public int DimensionNo { get; set; }
        public DocumentCharacter DocumentType { get; set; }
    }
}
