/*
 * Maps dimensions between local models and MH view models for two shapes, DimensionModel and
 * DimensionExtended, each in both directions with single and list overloads. That gives eight Map
 * overloads told apart only by parameter type.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IDimensionMapper
{
    MH.ViewModels.MHDimension
        Map(DimensionModel dimension);
    List<MH.ViewModels.MHDimension>
        Map(List<DimensionModel> dimensions);

    DimensionModel Map(MH.ViewModels.MHDimension dimension);
    List<DimensionModel> Map(List<MH.ViewModels.MHDimension> dimensions);
    MH.ViewModels.MHDimensionExtended Map(DimensionExtended dimension);
    List<MH.ViewModels.MHDimensionExtended> Map(List<DimensionExtended> dimensions);
    DimensionExtended Map(MH.ViewModels.MHDimensionExtended dimension);
    List<DimensionExtended> Map(List<MH.ViewModels.MHDimensionExtended> dimensions);
}
