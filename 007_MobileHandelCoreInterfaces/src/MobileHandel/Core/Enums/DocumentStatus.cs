namespace MobileHandel.Core.Enums
{
    /// <summary>Where a document stands with the back office.</summary>
    public enum DocumentStatus
    {
        NotSent,
        Sending,
        Confirmed,
        Error,
        Canceled,
        AnyEqual
    }
}
