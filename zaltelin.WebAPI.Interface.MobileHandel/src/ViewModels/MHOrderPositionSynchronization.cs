/*
 * Carries one order position for synchronization, keeping each price and value both after and
 * before discount, plus prices before a separate HMF discount. The position is tied to its base
 * position by BasePositionGuid and to its product by id, code and name. No member computes or
 * checks these amounts, so consistency between net, gross and VAT figures rests on whatever fills
 * them.
 */
using System;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHOrderPositionSynchronization
    {
        public int Id { get; set; }

        public int No { get; set; }

        public Guid Guid { get; set; }

        public Guid BasePositionGuid { get; set; }

        public decimal NetValue { get; set; }

        public decimal GrossValue { get; set; }

        public decimal PriceNet { get; set; }
    
        public decimal PriceGross { get; set; }

        /// <summary>
        /// Paired with PriceNet and PriceGross above; the gap between the two pairs reflects the
        /// discount applied.
        /// </summary>
        public decimal PriceNetBeforeDiscount { get; set; }

        public decimal PriceGrossBeforeDiscount { get; set; }

        public decimal VatValue { get; set; }

        public decimal Quantity { get; set; }

        public int ProductId { get; set; }

        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        public string PositionName { get; set; }

        public int MarketningActionId { get; set; }

        public string Unit { get; set; }

        public decimal VatRateValue { get; set; }

        public string VatRateCode { get; set; }

        /// <summary>
        /// Both discounts are stored as given; nothing here applies them to the prices.
        /// </summary>
        public decimal BaseDiscount { get; set; }

        public decimal Discount { get; set; }

        public bool IsGratis { get; set; }

        public decimal  BasePrice { get; set; }

        public decimal VatValueBeforeDiscount { get; set; }

        public decimal NetValueBeforeDiscount { get; set; }

        public decimal GrossValueBeforeDiscount { get; set; }

        public decimal SettledQuantity { get; set; }

        /// <summary>
        /// A further price pair, taken before the HMF discount, kept apart from the BeforeDiscount
        /// pair.
        /// </summary>
        public decimal PriceNetBeforeHMFDiscount { get; set; }

        public decimal PriceGrossBeforeHMFDiscount { get; set; }

        /// <summary>
        /// Not required for Mobile Handel
        /// For HM sale only though configuration Features
        /// </summary>
        public decimal PriceBeforeDiscountFromDimension { get; set; }

        /// <summary>
        /// Not required for Mobile Handel
        /// For HM sale only though configuration Features
        /// </summary>
        public List<MHQuantitativeReservation> QuantitativeReservation { get; set; }
    }
}
