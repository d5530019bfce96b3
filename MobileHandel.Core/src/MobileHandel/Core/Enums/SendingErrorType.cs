namespace MobileHandel.Core.Enums
{
    /// <summary>Why sending a document failed: the back office rejected it, could not be reached, or the session has expired.</summary>
    public enum SendingErrorType
    {
        None,
        Rejected,
        ExpiredSession,
        Connection,
        Unauthorized,
        SessionExpired = ExpiredSession
    }
}
