namespace MobileHandel.Core.Enums
{
    /// <summary>Where a contractor or delivery address made on the device stands with the back office.</summary>
    public enum ContractorSendStatus
    {
        SendCompleted,
        New,
        Sending,
        Failed,
        Queue,
        Buffer,
        SendingSuccessful,
        NewContractor,
        SendingError,

        // The payment list reads a new contractor, not sent yet, under this name.
        WaitingForSend = New,

        // A visit's documents read a contractor or delivery address made on the device and not sent
        // yet, and one the back office took, under these names.
        NotSent = NewContractor,
        SuccessSent = SendCompleted
    }
}
