namespace MobileHandel.Core.Helpers
{
    /// <summary>Fixed limits of the app's documents, and the colours of the plan's visits.</summary>
    public static class StaticConfiguration
    {
        /// <summary>The largest price or quantity a document position takes (the back office keeps amounts as decimal(9,2)).</summary>
        public const decimal MaxDocumentPositionValue = 9999999.99m;

        /// <summary>The highest amount one payment document takes.</summary>
        public const decimal MaxPaymentDocumentValue = 9999999.99m;

        /// <summary>A task whose visit is open.</summary>
        public const string ActiveVisitColor = "#8BC34A";

        /// <summary>A task whose visit was closed that day.</summary>
        public const string ClosedVisitColor = "#616161";
    }
}
