/*
 * Bundles merchant, company, configuration and logo with the day-open state, its calendar date, an
 * error message text and the licence key expiry date.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHSettings
    {
        public MHMerchant Merchant { get; set; }
        public MHCompany Company { get; set; }
        public MHConfiguration Configuration { get; set; }
        public MHLogo Logo { get; set; }
        public bool IsDayOpened { get; set; }
        public DateTime CalendarDayOpened { get; set; }
        public string ErrorMessage { get; set; }

        public DateTime LicenceKeyExpirationDate { get; set; }
    }
}
