/*
 * Reads MHReciptSynchronization into Recipt, singly or as a list, and writes a Recipt out as
 * MHRecipt.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IReciptMapper
	{
		Recipt Map(MHReciptSynchronization order);
		List<Recipt> Map(List<MHReciptSynchronization> modelsList);

		MHRecipt Map(Recipt order);
	}
}
