/*
 * Maps warehouse quantities into OrderProductQuantityItem, those items into
 * MHQuantitativeReservation, and MHQuantitativeReservation back into
 * WarehouseQuantitativeReservation, singly or as lists.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IOrderProductQuantityMapper
	{
		OrderProductQuantityItem Map(QuantityInWarehouse item);
		List<OrderProductQuantityItem> Map(List<QuantityInWarehouse> items);
		MHQuantitativeReservation Map(OrderProductQuantityItem item);
		List<MHQuantitativeReservation> Map(List<OrderProductQuantityItem> item);
		/// <summary>
		/// Among the quantity mappers, only these two overloads read MHQuantitativeReservation
		/// rather than produce it.
		/// </summary>
		List<WarehouseQuantitativeReservation> Map(List<MHQuantitativeReservation> quantitativeReservation);
		WarehouseQuantitativeReservation Map(MHQuantitativeReservation quantitativeReservation);
	}
}
