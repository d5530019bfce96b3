/*
 * Declares one-way conversion from MHProductImage to ProductImage, for one image or a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IProductImageMapper
	{
		List<ProductImage> Map(List<MHProductImage> modelsList);
		ProductImage Map(MHProductImage product);
	}
}
