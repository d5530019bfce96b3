/*
 * Declares one-way conversion from MHProductLogisticField to ProductLogisticField, for one field
 * or a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IProductLogisticFieldMapper
	{
		ProductLogisticField Map(MHProductLogisticField model);
		List<ProductLogisticField> Map(List<MHProductLogisticField> models);
	}
}
