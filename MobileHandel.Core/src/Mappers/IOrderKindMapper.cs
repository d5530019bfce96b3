using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	/// <summary>
	/// One-way: server order kinds into local OrderKind models.
	/// </summary>
	public interface IOrderKindMapper
	{
		List<OrderKind> Map(List<MHOrderKind> models);
		OrderKind Map(MHOrderKind model);
	}
}
