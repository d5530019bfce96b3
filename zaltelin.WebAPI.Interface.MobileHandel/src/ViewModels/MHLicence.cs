/*
 * Reports the licence state of one module feature: whether access is granted, when it expires and
 * how many days remain; it only holds data.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHLicence
    {
        public string Module { get; set; }

        public string Feature { get; set; }

        public string Description { get; set; }

        public bool IsCanAccess { get; set; }

        public DateTime ExpirationDate { get; set; }

        public int DaysToExpire { get; set; }
    }
}
