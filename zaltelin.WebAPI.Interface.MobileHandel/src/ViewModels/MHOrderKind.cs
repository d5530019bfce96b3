namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Model obiektu rodzaj zamówienia.
    /// </summary>
    public class MHOrderKind
    {
        /// <summary>
        /// Id obiektu.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Podtyp ZK.
        /// </summary>
        public int SubType { get; set; }
        /// <summary>
        /// Kod obiektu.
        /// </summary>
        public string Code { get; set; }
    }
}
