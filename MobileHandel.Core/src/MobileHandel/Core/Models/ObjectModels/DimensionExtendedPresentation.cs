using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>An own field of a document as a row shows it: its type, name and value.</summary>
    public class DimensionExtendedPresentation
    {
        public DimensionExtendedPresentation(DimensionExtended dimension)
        {
            Type = dimension.Type;
            Name = dimension.DimensionName;
            Value = dimension.Value;
            IsRequired = dimension.IsRequired;
        }

        public DimensionType Type { get; }
        public string Name { get; }
        public string Value { get; }
        public bool IsRequired { get; }
    }
}
