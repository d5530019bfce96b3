namespace MobileHandel.Core.Enums
{
    /// <summary>Why sending a document failed.</summary>
    public enum SendingErrorType
    {
        None,
        Rejected,
        ExpiredSession
    }
}
