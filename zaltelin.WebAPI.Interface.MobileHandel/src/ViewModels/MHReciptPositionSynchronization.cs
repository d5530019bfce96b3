/*
 * Holds one receipt line for synchronization. It carries the position number and GUIDs, unit
 * prices and line values after and before discount, the VAT rate and value, the quantity, the
 * product id, code and name, discounts, the marketing action and the gratis flag. It has no logic,
 * so nothing here recomputes NetValue or GrossValue from the prices and Quantity.
 */
using System;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHReciptPositionSynchronization
    {
        public int Id { get; set; }

        public int No { get; set; }

		/// <remarks>Guid pozycji dokumentu.</remarks>
        public Guid Guid { get; set; }

		/// <remarks>Guid pozycji dokumentu pierwotnego, na wypadek hf i manualnej wymiany.</remarks>
        public Guid BasePositionGuid { get; set; }

        public decimal PriceNet { get; set; }

        public decimal PriceGross { get; set; }

        public decimal BasePrice { get; set; }

        public decimal PriceNetBeforeDiscount { get; set; }

        public decimal PriceGrossBeforeDiscount { get; set; }

        public decimal NetValue { get; set; }

        public decimal GrossValue { get; set; }

        public decimal VatValue { get; set; }

        /// <summary>
        /// Wartość stawki VAT z produktu.
        /// </summary>
        public decimal VatRateValue { get; set; }

        /// <summary>
        /// Quantity is decimal, so fractional amounts are carried as given.
        /// </summary>
        public decimal Quantity { get; set; }

		/// <remarks>2019-09-26 PKP-660 Eksport Zamówień Offline - dodać wypełnianie pól ProductId, ProductCode i ProductName.</remarks>
        public int ProductId { get; set; }

        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        /// <summary>
        /// PositionName is stored apart from ProductName, so a line can carry its own text.
        /// </summary>
        public string PositionName { get; set; }


        public int MarketningActionId { get; set; }

        /// <summary>
        /// BaseDiscount and Discount are two separate values, and nothing here relates one to the
        /// other.
        /// </summary>
        public decimal BaseDiscount { get; set; }
        public decimal Discount { get; set; }

        public bool IsGratis { get; set; }

        public decimal VatValueBeforeDiscount { get; set; }

        public decimal NetValueBeforeDiscount { get; set; }

        public decimal GrossValueBeforeDiscount { get; set; }

        public string Unit { get; set; }

        public decimal PriceGrossBeforeHMFDiscount { get; set; }

        public decimal PriceNetBeforeHMFDiscount { get; set; }

        public decimal PriceBeforeDiscountFromDimension { get; set; }
    }
}
