/*
 * Exception whose message, stack trace and inner exception are settable properties, separate from
 * Exception's own members.
 */
namespace zaltelin.Payments.Jalrera.Core.Exceptions;
public class JalreraIntegrationException : Exception
{
    public string MessageJalrera { get; set; }

    public string StackTraceJalrera { get; set; }

    public Exception InnerExceptionJalrera { get; set; }
}
