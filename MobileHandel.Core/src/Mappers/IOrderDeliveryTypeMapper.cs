/*
 * Declares conversion from MHOrderDeliveryType into the DeliverType model, for one item or a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IOrderDeliveryTypeMapper
	{
		List<DeliverType> Map(List<MHOrderDeliveryType> models);
		DeliverType Map(MHOrderDeliveryType model);
	}
}
