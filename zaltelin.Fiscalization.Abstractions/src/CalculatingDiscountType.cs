/// <summary>
/// Discount calculation mode, set and read through the fiscalization service.
/// </summary>
public enum CalculatingDiscountType
{
    FirstValue = 0,
    FirstDiscount = 1,
}
