/*
 * Converts MHReciptPositionSynchronization into ReciptItem and ReciptItem into MHReciptPosition,
 * and every member takes an isGross flag.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IReciptItemMapper
	{
		ReciptItem Map(MHReciptPositionSynchronization orderPosition, bool isGross);

		List<ReciptItem> Map(List<MHReciptPositionSynchronization> modelsList, bool isGross);

		/// <summary>
		/// The promotional-quantity flag defaults to false, and that default is fixed at the call
		/// site from this interface signature.
		/// </summary>
		MHReciptPosition Map(ReciptItem position, bool isGross, bool isAddPromotionaQuantity = false);

		List<MHReciptPosition> Map(List<ReciptItem> positions, bool isGross, bool isAddPromotionalQuantity = false);
	}
}
