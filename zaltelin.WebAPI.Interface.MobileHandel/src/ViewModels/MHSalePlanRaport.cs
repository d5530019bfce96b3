/*
 * Holds one sale plan report row for a user and period: target and achieved net with a progress
 * percent, and two earlier net figures each with its own comparison percent. ProductId and
 * CategoryId are nullable, so a row may concern no single product or category; nothing here
 * computes the percentages.
 */
using System;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHSalePlanRaport
    {
        public int Id { get; set; }

        public int SalePlanId { get; set; }

        public decimal TargetNet { get; set; }

        public decimal ProgressNet { get; set; }

        public decimal ProgressPercent { get; set; }

        public decimal PrevNet { get; set; }

        public decimal CurrPrevPercent { get; set; }

        public decimal PrevNet2 { get; set; }

        public decimal CurrPrev2Percent { get; set; }

        public DateTime Period { get; set; }

        public MH_SalePlanRaportDocumentType DocumentType { get; set; }

        public MH_SalePlanType SalePlanType { get; set; }

        public int? ProductId { get; set; }

        public int? CategoryId { get; set; }

        public int UserId { get; set; }

        public string UserCode { get; set; }
    }
}
