namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Model obiektu typu dostawy zamówienia.
    /// PKP-265.
    /// </summary>
    public class MHOrderDeliveryType
    {
        /// <summary>
        /// Id obiektu.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Nazwa obiektu.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Kod obiektu.
        /// </summary>
        public string Code { get; set; }
    }
}
