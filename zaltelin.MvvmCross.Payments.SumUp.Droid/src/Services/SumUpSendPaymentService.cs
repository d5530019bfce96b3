/*
 * Builds a SumUp merchant deep-link URI from the payment request and the injected settings, then
 * opens it with an Android view intent on the current MAUI activity so the SumUp app takes the
 * payment. Launch failures surface as the core's exception types.
 */
using System;
using Android.Content;
using Android.OS;
using zaltelin.Payments.SumUp.Core.Exceptions;
using zaltelin.Payments.SumUp.Core.Interfaces;
using zaltelin.Payments.SumUp.Core.Models;
using Microsoft.Maui.ApplicationModel;

namespace zaltelin.MvvmCross.Payments.SumUp.Droid.Services
{
    public class SumUpSendPaymentService : ISumUpSendPaymentService
    {
        private readonly IPaymentSettings _paymentSettings;
        public SumUpSendPaymentService(IPaymentSettings paymentSettings)
        {
            _paymentSettings = paymentSettings;
        }

        public void SendPayment(decimal amount, string title, 
            Guid paymentGuid, 
            bool showSucccessScreen = false, 
            string currency = "PLN", 
            ReceiptInfo? receiptInfo = null)
        {
            try
            {
                // The amount gets two decimals with any comma swapped for a dot, e.g. 12.5m under
                // a comma culture gives "12,50" then "12.50"; only the title is escaped here.
                string uriString = $"sumupmerchant://pay/1.0?affiliate-key={_paymentSettings.AffiliateKey}&app-id={_paymentSettings.ApplicationID}&total={amount.ToString("F2").Replace(',', '.')}&currency={currency}&title={Uri.EscapeDataString(title)}";
                if (receiptInfo != null)
                {
                    uriString = $"{uriString}&receipt-mobilephone={Uri.EscapeDataString(receiptInfo.Phone ?? string.Empty)}&receipt-email={Uri.EscapeDataString(receiptInfo.Email ?? string.Empty)}";
                }
                // The flag is inverted, so the default false sends skip-screen-success=True.
                uriString = $"{uriString}&foreign-tx-id={paymentGuid}&skip-screen-success={!showSucccessScreen}&callback={_paymentSettings.CallBackUri}";
                // Without a current activity, the null-conditional start does nothing and throws
                // nothing.
                Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uriString));
                // start the SumUp app
                Microsoft.Maui.ApplicationModel.Platform.CurrentActivity?.StartActivity(intent);

            }
            catch (SumUpNotInstalledException)
            {
                // Rethrown as-is so the general catch below doesn't wrap it.
                throw;
            }
            catch (ActivityNotFoundException)
            {
                // No activity handles the scheme, which is read as SumUp not being installed.
                throw new SumUpNotInstalledException();
            }            
            catch (Exception ex)
            {
                throw new CannotSendPaymentException(ex);
            }
        }
    }
}
