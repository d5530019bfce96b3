/*
 * A discount or markup for a ReceiptLine or a Receipt, built only through the static factories
 * because the constructor is private. CreateByValue sets ValueAmount and leaves PercentAmount
 * null, and ValueAmount is the amount CalculateValueToPay reads.
 */
using System;

namespace zaltelin.Fiscalization.Abstractions.Models
{
    public class ReceiptDiscountMarkup
    {
        public DiscountType Type { get; }
        public string Name { get; }
        public decimal? PercentAmount { get; }
        public decimal? ValueAmount { get; }

        private ReceiptDiscountMarkup(DiscountType type, string name, decimal? percentAmount = default, decimal? valueAmount = default)
        {
            Type = type;
            Name = name;
            PercentAmount = percentAmount;
            ValueAmount = valueAmount;
        }

        public static ReceiptDiscountMarkup CreateByPercent(DiscountType type, string name, decimal value)
        {
            throw new NotSupportedException();
        }

        public static ReceiptDiscountMarkup CreateByValue(DiscountType type, string name, decimal value)
        {
            // Name and value are stored as given; neither a null name nor a negative value is
            // rejected.
            return new ReceiptDiscountMarkup(type, name, valueAmount: value);
        }

    }
}
