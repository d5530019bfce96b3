/*
 * Converts invoice positions in both directions, and every member takes an isGross flag that
 * callers must supply.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IInvoicePositionMapper
	{
		InvoicePosition Map(MHInvoicePosition invoicePosition, bool isGross);

		List<InvoicePosition> Map(List<MHInvoicePosition> modelsList, bool isGross);

		/// <summary>
		/// isAddPromotionalQuantity defaults to false, and C# fixes that default at the call site
		/// from the signature the call binds to, here this interface.
		/// </summary>
		MHInvoicePositionIssue Map(InvoicePosition position, bool isGross, bool isAddPromotionalQuantity = false);

		List<MHInvoicePositionIssue> Map(List<InvoicePosition> positions, bool isGross, bool isAddPromotionaQuantity = false);
	}
}
