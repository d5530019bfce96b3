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
        CancelledSent = Canceled,
        /// <summary>Saved on the device, not handed on for sending.</summary>
        Created = AnyEqual + 1,
        /// <summary>Waiting for the background worker to send it.</summary>
        ToSend,
        SendingOK = Confirmed,

        // The payment list reads them under these names.
        Regular = Created,
        WaitingForSend = ToSend,
        Sent = Confirmed
    }
}
