using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models;
using Newtonsoft.Json;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Sends the web API's requests and reads the JSON answer into a ResponseResult. A refused
    /// request carries the server's text as its error; one that never got an answer (no connection,
    /// time-out, unreadable body) carries the exception and no status.
    /// </summary>
    public class HttpResponseService : IHttpResponseService
    {
        private static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        private TimeSpan defaultTimeout = TimeSpan.FromSeconds(100);

        public ResponseResult<T> Send<T>(HttpRequestMessage request, TimeSpan? timeout = null) => Task.Run(() => SendAsync<T>(request, timeout)).GetAwaiter().GetResult();

        public async Task<ResponseResult<T>> SendAsync<T>(HttpRequestMessage request, TimeSpan? timeout = null)
        {
            try
            {
                using var cancellation = new CancellationTokenSource(timeout ?? defaultTimeout);
                using var response = await client.SendAsync(request, cancellation.Token);
                var body = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                    return new ResponseResult<T> { StatusCode = response.StatusCode, Error = new HttpRequestException(string.IsNullOrEmpty(body) ? response.ReasonPhrase : body) };
                return new ResponseResult<T> { IsSucceed = true, StatusCode = response.StatusCode, Value = JsonConvert.DeserializeObject<T>(body) };
            }
            catch (Exception exception)
            {
                return new ResponseResult<T> { Error = exception };
            }
        }

        public void SendAsyncAndForget<T>(HttpRequestMessage request, TimeSpan? timeout = null) => _ = SendAsync<T>(request, timeout);

        public void SetDefaultTimeout(int seconds) => defaultTimeout = TimeSpan.FromSeconds(seconds);
    }
}
