/*
 * Declares conversion of MHIdCodeName items into SalePriceType objects, either one at a time or as
 * a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface ISalePriceTypeMapper
{
    SalePriceType Map(MHIdCodeName item);

    List<SalePriceType> Map(List<MHIdCodeName> list);
}
