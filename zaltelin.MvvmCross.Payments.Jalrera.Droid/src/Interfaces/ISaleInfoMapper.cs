/*
 * Maps a PayApp sale response to SaleInfo, possibly null.
 */
using zaltelin.Payments.Jalrera.Core.Models;
using PL.Lantevan.Payapp.App2app.Domain;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces
{
    public interface ISaleInfoMapper
    {
        SaleInfo? Map(SaleResponse sale);
    }
}
