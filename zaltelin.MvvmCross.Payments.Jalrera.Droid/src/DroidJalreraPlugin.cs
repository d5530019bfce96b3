/*
 * Registers the Android payment integration with the MvvmCross container when the plugin loads.
 * The stateless mappers are registered as shared singletons, while the listener and payment
 * service are built anew on each resolve. Constructor dependencies are injected from the same
 * container.
 */
using zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces;
using zaltelin.MvvmCross.Payments.Jalrera.Droid.Listeners;
using zaltelin.MvvmCross.Payments.Jalrera.Droid.Mappers;
using zaltelin.MvvmCross.Payments.Jalrera.Droid.Services;
using zaltelin.Payments.Jalrera.Core.Interfaces;
using MvvmCross.IoC;
using MvvmCross.Plugin;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid
{
    [MvxPlugin]
    public class DroidJalreraPlugin : IMvxPlugin
    {
        public void Load(IMvxIoCProvider provider)
        {
            // Lazy singletons are built on first resolve, so the order of these lines doesn't
            // matter even though several mappers depend on IInfoBaseMapper and IDateTimeMapper.
            provider.LazyConstructAndRegisterSingleton<IInfoBaseMapper, InfoBaseMapper>();
            provider.LazyConstructAndRegisterSingleton<ICancellationInfoMapper, CancellationInfoMapper>();
            provider.LazyConstructAndRegisterSingleton<IRefundInfoMapper, RefundInfoMapper>();
            provider.LazyConstructAndRegisterSingleton<ISaleInfoMapper, SaleInfoMapper>();
            provider.LazyConstructAndRegisterSingleton<IDateTimeMapper, DateTimeMapper>();
            provider.LazyConstructAndRegisterSingleton<ILastPrintoutInfoMapper, LastPrintoutInfoMapper>();
            provider.LazyConstructAndRegisterSingleton<ILastTransactionStatusInfoMapper, LastTransactionStatusInfoMapper>();
            provider.LazyConstructAndRegisterSingleton<ITerminalIdInfoMapper, TerminalIdInfoMapper>();

            // Each resolve yields a fresh listener, so every JalreraPaymentService owns its own
            // listener and its subscribers only see callbacks for requests it started.
            provider.RegisterType<IIntegrationListener, IntegrationListener>();
            provider.RegisterType<IJalreraPaymentService, JalreraPaymentService>();
        }
    }
}
