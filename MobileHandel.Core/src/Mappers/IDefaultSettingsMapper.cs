/*
 * Maps merchant default settings between DefaultSettings and MHDefaultSettingsForMerchant in both
 * directions, each with single and list overloads. All four share the name Map, so the argument
 * type alone picks the overload.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IDefaultSettingsMapper
{
    DefaultSettings Map(
        MH.ViewModels.MHDefaultSettingsForMerchant settings
        );

    List<DefaultSettings> Map(
        List<MH.ViewModels.MHDefaultSettingsForMerchant> settings);

    MH.ViewModels.MHDefaultSettingsForMerchant Map(
        DefaultSettings settings);

    List<MH.ViewModels.MHDefaultSettingsForMerchant> Map(
        List<DefaultSettings> settings);

  
}
