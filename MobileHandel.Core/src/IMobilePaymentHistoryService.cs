/*
 * Sends mobile payment history and returns each record id with its success flag.
 */
namespace MobileHandel.Core.Interfaces
{
    public interface IMobilePaymentHistoryService
    {
        public List<(int mobilePaymentHistoryId, bool isSuccess)> SendMobilePaymentHistory();
    }
}
