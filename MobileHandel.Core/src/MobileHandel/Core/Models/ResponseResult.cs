using System.Net;

namespace MobileHandel.Core.Models
{
    /// <summary>
    /// Answer of a web API call: the HTTP status, the value read from the body, and the error when
    /// the call did not succeed.
    /// </summary>
    public class ResponseResult<T>
    {
        public bool IsSucceed { get; set; }

        public T Value { get; set; }

        public HttpStatusCode StatusCode { get; set; }

        public Exception Error { get; set; }

        /// <summary>The error's text; none when the call succeeded.</summary>
        public string Message => Error?.Message;
    }
}
