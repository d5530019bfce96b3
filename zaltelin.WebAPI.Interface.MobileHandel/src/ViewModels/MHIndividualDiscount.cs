/*
 * Carries one individual price or discount entry that ties a product to a contractor, with its
 * price type, value, currency, active flag and an active date range; Type tells how PriceValue is
 * read, per its own comment.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHIndividualDiscount
    {
        public int Id { get; set; }
        public MH_PriceType PriceType { get; set; }
        public MH_TypeOfProduct TypeOfProduct { get; set; }
        public int ProductId { get; set; }
        public int ContractorId { get; set; }
        public MH_TypeOfContractor TypeOfEntity { get; set; }
        public decimal PriceValue { get; set; }
        public string Currency { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so an entry sent without a range carries DateTime.MinValue
        /// in each.
        /// </summary>
        public DateTime DateStartActive { get; set; }
        public DateTime DateEndActive { get; set; }
        /// <summary>
        /// Typ rabatu indywidualnego: kwotowy / procentowy
        /// </summary>
        public MH_IndividualDiscountType Type { get; set; }
    }
}
