/*
 * Holds immutable payment data: an amount with its currency, a title, contact details and a
 * receipt preference that defaults to print. Money adds and subtracts only when both currencies
 * are the same and throws otherwise. Its comparison operators test Value against a plain decimal
 * and ignore currency.
 */
using System;
using zaltelin.Mobile.Payments.eService.Core.Enums;

namespace zaltelin.Mobile.Payments.eService.Core.Models;

public record Payment(Money Amount, string Title, Contact Contact, PreferableReceiptMethods PreferableReceiptMethods = PreferableReceiptMethods.PRINT);

public record Contact(string Email, string Phone);

public record Money(decimal Value, string Currency)
{
    public static Money operator +(Money a, Money b)
    {
        // Currencies are compared with ordinal, case-sensitive string equality, so "PLN" plus
        // "pln" throws.
        if (!a.Currency.Equals(b.Currency)) { throw new InvalidOperationException("Cannot add amounts with different currencies."); }

        return new Money(a.Value + b.Value, a.Currency);
    }
    public static Money operator -(Money a, Money b)
    {
        if (!a.Currency.Equals(b.Currency)) { throw new InvalidOperationException("Cannot subtract amounts with different currencies."); }

        return new Money(a.Value - b.Value, a.Currency);
    }

    public static Money operator *(Money a, int count)
    {
        if (count == 0) { return new Money(0, a.Currency); }

        // The product is rounded to four decimals, with midpoints going away from zero. For
        // example, 1.23455 × 1 gives 1.2346.
        return new Money(Math.Round(a.Value * count, 4, MidpointRounding.AwayFromZero), a.Currency);
    }
    public static bool operator <(Money a, decimal b)=> a.Value < b;
    public static bool operator >(Money a, decimal b) => a.Value > b;

    public static bool operator <=(Money a, decimal b) => a.Value <= b;
    public static bool operator >=(Money a, decimal b) => a.Value >= b;

}
