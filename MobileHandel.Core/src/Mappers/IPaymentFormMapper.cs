/*
 * Declares conversion from SPaymentForm into PaymentForm, for one form or a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IPaymentFormMapper
	{
		PaymentForm Map(SPaymentForm paymentForms);
		List<PaymentForm> Map(List<SPaymentForm> paymentForms);
	}
}
