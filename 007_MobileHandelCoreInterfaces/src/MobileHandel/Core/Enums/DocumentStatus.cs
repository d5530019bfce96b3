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
        /// <summary>Saved on the device, not handed on for sending.</summary>
        Created,
        /// <summary>Waiting for the background worker to send it.</summary>
        ToSend,
        SendingOK,
        SendingError
    }
}
