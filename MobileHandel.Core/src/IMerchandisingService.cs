/*
 * Sends all merchandising records with a per-id success flag, or cancels one send.
 */
namespace MobileHandel.Core.Interfaces
{
    public interface IMerchandisingService
    {
        public List<(int merchandisingId, bool isSuccess)> SendAll();
        public Task<bool> CancelSending(int merchandisingId);
    }
}
