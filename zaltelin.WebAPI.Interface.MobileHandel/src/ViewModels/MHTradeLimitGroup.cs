namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Credit limit for a range of days; a null DayTo leaves the range open and a null Value means
    /// no amount is set.
    /// </summary>
    public class MHTradeLimitGroup
    {
        public int Id { get; set; }
        public int ContractorId { get; set; }
        /// <summary>
        /// Dzień od
        /// </summary>
        public int DayFrom { get; set; }
        /// <summary>
        /// Dzień do
        /// </summary>
        public int? DayTo { get; set; }
        /// <summary>
        /// Wartość limitu wyrażona w złotówkach
        /// </summary>
        public decimal? Value { get; set; }

        /// <summary>
        /// Wykorzystany limit kredytowy
        /// </summary>
        public decimal ValueUsed { get; set; }

        /// <summary>
        /// Procentowy bufor wykorzystania limitu 
        /// </summary>
        public decimal PercentageBuffer { get; set; }


    }
}
