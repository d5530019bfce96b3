using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	/// <summary>
	/// One-way: server product categories into local categories.
	/// </summary>
	public interface IProductCategoryMapper
	{
		ProductCategory Map(MHProductCategory productCategory);
		List<ProductCategory> Map(List<MHProductCategory> modelsList);
	}
}
