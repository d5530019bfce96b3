namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Model obiektu kategorii kontrahenta.
    /// PKP-269.
    /// </summary>
    public class MHContractorCategory
    {
        /// <summary>
        /// Id obiektu.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Nazwa kategorii.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Rabat dla kategorii.
        /// </summary>
        public decimal Discount { get; set; }
    }
}
