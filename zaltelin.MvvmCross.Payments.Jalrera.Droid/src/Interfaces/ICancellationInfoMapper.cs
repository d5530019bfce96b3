/*
 * Contract for turning a PayApp cancellation response into the core CancellationInfo, which may be
 * null.
 */
using zaltelin.Payments.Jalrera.Core.Models;
using PL.Lantevan.Payapp.App2app.Domain;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces
{
    public interface ICancellationInfoMapper
    {
        CancellationInfo? Map(CancellationResponse cancellation);
    }

}
