/*
 * Converts orders both ways between MHOrder and Order; synchronization records are only mapped
 * inward.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IOrderMapper
	{
		Order Map(MHOrder order);

		List<Order> Map(List<MHOrder> modelsList);

		MHOrder Map(Order order);

		/// <summary>
		/// Both synchronization overloads are annotated as possibly returning null.
		/// </summary>
		List<Order>? Map(List<MHOrderSynchronization> orders);
		Order? Map(MHOrderSynchronization order);
	}
}
