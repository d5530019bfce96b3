/*
 * Turns QuantityInWarehouse into InvoiceProductQuantityItem, and those items into
 * MHQuantitativeReservation, singly or as lists; the two steps use different types, so they are
 * not inverses.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IInvoiceProductQuantityMapper
	{
		InvoiceProductQuantityItem Map(QuantityInWarehouse item);
		List<InvoiceProductQuantityItem> Map(List<QuantityInWarehouse> items);

		MHQuantitativeReservation Map(InvoiceProductQuantityItem item);
		List<MHQuantitativeReservation> Map(List<InvoiceProductQuantityItem> item);
	}
}
