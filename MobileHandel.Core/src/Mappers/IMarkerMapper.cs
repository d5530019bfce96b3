/*
 * Declares one-way conversion from MHMarker to Marker, for one item or a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IMarkerMapper
	{
		List<Marker> Map(List<MHMarker> models);
		Marker Map(MHMarker model);
	}
}
