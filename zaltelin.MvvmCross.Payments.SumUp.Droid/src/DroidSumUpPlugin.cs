/*
 * Registers the send and receive payment services as lazily constructed singletons when the plugin
 * loads, so each interface resolves to one shared instance created on first request.
 */
using zaltelin.MvvmCross.Payments.SumUp.Droid.Interfaces;
using zaltelin.MvvmCross.Payments.SumUp.Droid.Services;
using zaltelin.Payments.SumUp.Core.Interfaces;
using MvvmCross.IoC;
using MvvmCross.Plugin;

namespace zaltelin.MvvmCross.Payments.SumUp.Droid
{
    [MvxPlugin]
    public class DroidSumUpPlugin : IMvxPlugin
    {
        public void Load(IMvxIoCProvider provider)
        {
            provider.LazyConstructAndRegisterSingleton<ISumUpSendPaymentService, SumUpSendPaymentService>();
            provider.LazyConstructAndRegisterSingleton<ISumUpReceivePaymentService, SumUpReceivePaymentService>();
        }
    }
}
