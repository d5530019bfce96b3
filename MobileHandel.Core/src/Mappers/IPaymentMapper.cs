/*
 * Maps payments both ways: TakePayment becomes MHPaymentIssue and TakePaymentItem becomes
 * SPaymentIssueInvoice, while synchronization records map back into TakePayment and
 * TakePaymentItem.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IPaymentMapper
	{
		MHPaymentIssue Map(TakePayment payment);
		SPaymentIssueInvoice Map(TakePaymentItem item);
		List<SPaymentIssueInvoice> Map(List<TakePaymentItem> modelsList);
		TakePayment Map(MHPaymentSynchronization payment);
		List<TakePayment> Map(List<MHPaymentSynchronization> modelsList);
		/// <summary>
		/// Only the element type separates this list overload from the other two, so a bare null
		/// argument is ambiguous.
		/// </summary>
		List<TakePaymentItem> Map(List<MHPaymentInvoiceSynchronization> modelsList);

		TakePaymentItem Map(MHPaymentInvoiceSynchronization model);
	}
}
