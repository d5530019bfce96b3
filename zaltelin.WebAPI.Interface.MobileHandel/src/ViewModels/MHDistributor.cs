namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Dane dystrybutora.
    /// PKP-162
    /// </summary>
    public class MHDistributor
    {
        /// <summary>
        /// Unikalny identyfikator dystrybutora.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///  Nazwa firmy dystrybuującej aktualizacje.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Adres email firmy dystrybuującej aktualizacje.
        /// </summary>
        public string Email { get; set; }
    }
}
