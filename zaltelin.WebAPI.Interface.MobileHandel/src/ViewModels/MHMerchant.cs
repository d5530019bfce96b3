/*
 * Describes a merchant user: login, contact and name data, a distributor id, default registry ids
 * for cash, bank, card and other payments, an optional default payment group and terminal, and
 * nested default settings.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHMerchant
    {
        public int Id { get; set; }
        public string Login { get; set; }
        public int Distributor { get; set; }
        public string Email { get; set; }
        public int DefaultRegistryCash { get; set; }
        public int DefaultRegistryBank { get; set; }
        public int DefaultRegistryCard { get; set; }
        public int DefaultRegistryOther { get; set; }
        public MH_PaymentRegistryGroup? DefaultPaymentGroup { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public int? MobilePaymentTerminal { get; set; }
        public MHDefaultSettingsForMerchant DefaultSettingsForMerchant { get; set; }
        public int HMFId { get; set; }
    }
}
