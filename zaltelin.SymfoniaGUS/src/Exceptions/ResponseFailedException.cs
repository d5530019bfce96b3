/*
 * Exception that GusService raises when a search request returns a non-success status. The
 * constructors join the action name, the message and an optional status code into one text.
 */
using System;
using System.Net;

namespace zaltelin.SymfoniaGUS.Exceptions
{
    public class ResponseFailedException : Exception
    {
        public ResponseFailedException()
        { }

        public ResponseFailedException(string actionName, string message) : base(string.Format("{0} {1}.", actionName, message))
        { }

        public ResponseFailedException(string actionName, string message, HttpStatusCode statusCode) : base(string.Format("{0} {1}. StatusCode = {2}", actionName, message, statusCode.ToString()))
        { }
    }
}
