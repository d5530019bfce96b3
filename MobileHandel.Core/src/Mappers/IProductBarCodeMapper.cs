using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	/// <summary>
	/// One-way: server product bar codes into local models.
	/// </summary>
	public interface IProductBarCodeMapper
	{
		ProductBarCode Map(MHProductBarCode model);
		List<ProductBarCode> Map(List<MHProductBarCode> models);
	}
}
