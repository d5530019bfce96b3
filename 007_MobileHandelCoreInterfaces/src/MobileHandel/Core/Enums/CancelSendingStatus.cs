namespace MobileHandel.Core.Enums
{
    public enum CancelSendingStatus
    {

    }
}
