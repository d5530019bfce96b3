/*
 * Converts order positions: MHOrderPosition and MHOrderPositionSynchronization both become
 * OrderItem, and OrderItem goes back to MHOrderPosition.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IOrderItemMapper
	{
		OrderItem Map(MHOrderPosition orderPosition);
		List<OrderItem> Map(List<MHOrderPosition> modelsList);
		MHOrderPosition Map(OrderItem position, bool isGross, bool isAddPromotionaQuantity = false);
		List<MHOrderPosition> Map(List<OrderItem> positions, bool isGross, bool isAddPromotionalQuantity = false);
		/// <summary>
		/// The return type is annotated nullable, so callers must handle a null list.
		/// </summary>
		List<OrderItem>? Map(List<MHOrderPositionSynchronization> positions, bool isGross);
		OrderItem Map(MHOrderPositionSynchronization position, bool isGross);
	}
}
