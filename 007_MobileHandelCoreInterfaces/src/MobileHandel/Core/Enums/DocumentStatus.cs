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
        AnyEqual,

        // The order archive reads the same states under these names.
        InvoiceGenerated = NotSent,
        Sended = Confirmed,
        SendingError = Error,
        CancelledSent = Canceled
    }
}
