/*
 * Exposes one operation that sends the collected exception logs.
 */
namespace MobileHandel.Core.Interfaces
{
    public interface IExceptionLogService
    {
        public void SendLogs();
    }
}
