namespace MobileHandel.Core.Models.ObjectModels
{
    public class SyncStatus
    {
    }
}
