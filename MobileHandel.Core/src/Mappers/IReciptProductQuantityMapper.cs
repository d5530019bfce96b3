/*
 * Turns QuantityInWarehouse into ReciptProductQuantityItem and those items into
 * MHQuantitativeReservation, singly or as lists, in the same way as the invoice and order quantity
 * mappers but with its own item type.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IReciptProductQuantityMapper
	{
		ReciptProductQuantityItem Map(QuantityInWarehouse item);
		List<ReciptProductQuantityItem> Map(List<QuantityInWarehouse> items);

		MHQuantitativeReservation Map(ReciptProductQuantityItem item);
		List<MHQuantitativeReservation> Map(List<ReciptProductQuantityItem> item);
	}
}
