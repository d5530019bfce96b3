namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>The range, decimals, whole digits and sign that a decimal field accepts.</summary>
    public class DecimalFilterParameter
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public int Round { get; set; }
        public int? MaxSymbolsBeforeComma { get; set; }
        public bool AllowNegative { get; set; }
    }
}
