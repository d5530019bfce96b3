/*
 * Read-only settings that implementations supply and callers can only read.
 */
namespace zaltelin.Payments.SumUp.Core.Interfaces
{
    public interface IPaymentSettings
    {
        string ApplicationID {get;}
        string AffiliateKey {get;}
        string CallBackUri {get;}
    }
}
