/*
 * Each key's text equals its constant's own name through nameof, so renaming a constant also
 * changes the resource key it looks up.
 */
namespace MobileHandel.Core.Translations
{
    /// <summary>The names of the app's texts (string resources) that the screens look up.</summary>
    public static class TKeys
    {
        public const string actionText = nameof(actionText);
        public const string addFreebies = nameof(addFreebies);
        public const string barcodeError = nameof(barcodeError);
        public const string cantAddDiscountToFVS = nameof(cantAddDiscountToFVS);
        public const string details = nameof(details);
        public const string ean = nameof(ean);
        public const string individualReason = nameof(individualReason);
        public const string selectDelivery = nameof(selectDelivery);
        public const string selectWarhouseQuantity = nameof(selectWarhouseQuantity);
        public const string showBarcode = nameof(showBarcode);
        public const string small_cancel = nameof(small_cancel);
    }
}
