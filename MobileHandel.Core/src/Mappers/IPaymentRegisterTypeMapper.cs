/*
 * Converts MHPaymentRegistry into PaymentRegisterType, singly or as a list, and turns a
 * PaymentRegisterType back into SPaymentRegistryBase, which is a different type from the one read.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IPaymentRegisterTypeMapper
	{
		PaymentRegisterType Map(MHPaymentRegistry paymentRegisterType);
		List<PaymentRegisterType> Map(List<MHPaymentRegistry> modelsList);
		SPaymentRegistryBase Map(PaymentRegisterType register);
	}
}
