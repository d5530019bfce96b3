/*
 * Declares two-way conversion between FastSaleDocument and MHFastSaleDocument, for one document or
 * a list, with the overload picked from the argument's static type.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IFastSaleDocumentMapper
	{
		FastSaleDocument Map(MHFastSaleDocument fastSaleDocument);
		List<FastSaleDocument> Map(List<MHFastSaleDocument> fastSaleDocument);
		MHFastSaleDocument Map(FastSaleDocument fastSaleDocument);
		List<MHFastSaleDocument> Map(List<FastSaleDocument> fastSaleDocument);
	}
}
