namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Grants or denies one mobile user access to a payment registry for a merchant.
    /// </summary>
    public class MHPaymentRegistryPermission
    {
        /// <summary>
        /// Id z bazy danych
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Uuid z bazy danych (PaymentRegistryPermission -> PosRegistryId)
        /// </summary>
        public int RegistryId { get; set; }

        /// <summary>
        /// Uuid z bazy danych (PaymentRegistryPermission -> DstTraderId)
        /// </summary>
        public int MerchantId { get; set; }

        public int MobileUserId { get; set; }

        /// <summary>
        /// An entry can exist with HasAccess false, so the row alone does not mean access.
        /// </summary>
        public bool HasAccess { get; set; }
    }
}
