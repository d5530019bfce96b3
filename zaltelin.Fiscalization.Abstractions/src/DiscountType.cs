/// <summary>
/// Chooses whether a line's value amount is subtracted or added in CalculateValueToPay.
/// </summary>
public enum DiscountType
{
    Discount = 0,
    Markup = 1
}
