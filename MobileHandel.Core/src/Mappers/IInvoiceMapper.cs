/*
 * Converts MHInvoice into Invoice, singly or as a list; the reverse direction produces an
 * MHInvoiceIssue rather than an MHInvoice.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IInvoiceMapper
	{
		Invoice Map(MHInvoice invoice);
		List<Invoice> Map(List<MHInvoice> modelsList);
		MHInvoiceIssue Map(Invoice order);
	}
}
