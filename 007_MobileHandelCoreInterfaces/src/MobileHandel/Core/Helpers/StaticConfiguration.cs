namespace MobileHandel.Core.Helpers
{
    /// <summary>Limits the app's fields keep to.</summary>
    public static class StaticConfiguration
    {
        /// <summary>The highest amount one payment document takes.</summary>
        public const decimal MaxPaymentDocumentValue = 9999999.99m;
    }
}
