/*
 * Declares one-way conversion from MHProduct to Product, for one product or a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IProductMapper
	{
		Product Map(MHProduct product);
		List<Product> Map(List<MHProduct> modelsList);
	}
}
