using Android.App;
using MobileHandel.Core.Interfaces;
using zaltelin.Payments.SumUp.Core.Interfaces;

namespace MobileHandel.Droid.Services
{
    /// <summary>
    /// What the SumUp plug-in names in a card payment: this app, the merchant's affiliate key from
    /// the settings, and the address the SumUp app answers at, which the payment terminal screen
    /// takes.
    /// </summary>
    public class PaymentSettings : IPaymentSettings
    {
        private readonly IPreferencesService preferencesService;

        public PaymentSettings(IPreferencesService preferencesService)
        {
            this.preferencesService = preferencesService;
        }

        public string ApplicationID => Application.Context.PackageName;

        public string AffiliateKey => preferencesService.SumUpAffiliateKey;

        public string CallBackUri => "symfoniamh://paymentsuccess";
    }
}
