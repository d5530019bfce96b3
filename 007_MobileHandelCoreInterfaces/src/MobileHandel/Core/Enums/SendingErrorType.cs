namespace MobileHandel.Core.Enums
{
    /// <summary>Why sending a document failed: the back office refused it, could not be reached, or the session has expired.</summary>
    public enum SendingErrorType
    {
        None,
        Refused,
        Connection,
        SessionExpired,
        Unauthorized
    }
}
