namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>An own field with the value one document gives it.</summary>
    public class DimensionExtended : DimensionModel
    {
        public Guid DocumentGuid { get; set; }
        public string Value { get; set; }
    }
}
