/*
 * Declares one-way conversion from MHPaymentRegistryPermission into
 * PaymentRegistryPermissionModel, for one permission or a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IPaymentRegistryPermissionMapper
	{
		PaymentRegistryPermissionModel Map(MHPaymentRegistryPermission paymentRegistryPermission);
		List<PaymentRegistryPermissionModel> Map(List<MHPaymentRegistryPermission> paymentRegistryPermission);
	}
}
