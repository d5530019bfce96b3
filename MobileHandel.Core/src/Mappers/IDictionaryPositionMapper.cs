/*
 * Maps dictionary positions between DictionaryPosition and MHDictionaryPosition in both
 * directions, singly or as lists.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IDictionaryPositionMapper
{
    MH.ViewModels.MHDictionaryPosition Map(DictionaryPosition dictionaryPosition);

    List<MH.ViewModels.MHDictionaryPosition> Map(List<DictionaryPosition> dictionaryPositions);

    DictionaryPosition Map(MH.ViewModels.MHDictionaryPosition dictionaryPosition);

    List<DictionaryPosition> Map(
        List<MH.ViewModels.MHDictionaryPosition> dictionaryPositions);
   
}
