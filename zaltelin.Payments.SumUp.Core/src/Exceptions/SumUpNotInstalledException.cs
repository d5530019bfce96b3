/*
 * Exception with no state of its own; its three constructors pass any message and cause straight
 * to Exception unchanged.
 */
namespace zaltelin.Payments.SumUp.Core.Exceptions;

[Serializable]
public class SumUpNotInstalledException : Exception
{
    public SumUpNotInstalledException(string message) : base(message)
    {
    }

    public SumUpNotInstalledException(string message, Exception innerException) : base(message, innerException)
    {
    }

    public SumUpNotInstalledException()
    {
    }
}
