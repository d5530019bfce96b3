/*
 * Declares two-way conversion between FastSalePosition and MHFastSalePosition, for one item or a
 * list; each result has the type on the opposite side from the argument.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IFastSalePositionMapper
	{
		MHFastSalePosition Map(FastSalePosition fastSalePosition);
		List<MHFastSalePosition> Map(List<FastSalePosition> fastSalePosition);
		FastSalePosition Map(MHFastSalePosition fastSalePosition);
		List<FastSalePosition> Map(List<MHFastSalePosition> fastSalePosition);
	}
}
