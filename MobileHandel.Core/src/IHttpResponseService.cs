/*
 * Sends an HttpRequestMessage in a blocking, awaited or fire-and-forget way, mapping replies to
 * ResponseResult<T>. Each send takes an optional timeout, and SetDefaultTimeout takes whole
 * seconds.
 */
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Interfaces
{
    public interface IHttpResponseService
    {
        public ResponseResult<T> Send<T>(HttpRequestMessage request, TimeSpan? timeout = null);
        public Task<ResponseResult<T>> SendAsync<T>(HttpRequestMessage request, TimeSpan? timeout = null);
        public void SendAsyncAndForget<T>(HttpRequestMessage request, TimeSpan? timeout = null);
        public void SetDefaultTimeout(int seconds);
    }
}
