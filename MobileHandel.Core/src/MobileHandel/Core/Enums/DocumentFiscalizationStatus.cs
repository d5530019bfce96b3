namespace MobileHandel.Core.Enums
{
    /// <summary>A fiscal document's way to the fiscal printer: not printed, printed but not reported to the back office yet, reported.</summary>
    public enum DocumentFiscalizationStatus
    {
        NotFiscalized,
        Printed,
        Sent
    }
}
