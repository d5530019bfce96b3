/*
 * Maps Dictionary records to and from MHDictionary, with single and list overloads each way.
 * Dictionary here is a non-generic model type, not
 * System.Collections.Generic.Dictionary<TKey,TValue>.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IDictionaryMapper
{
    MH.ViewModels.MHDictionary Map(Dictionary dictionary);

    List<MH.ViewModels.MHDictionary> Map(List<Dictionary> dictionary);

    Dictionary Map(MH.ViewModels.MHDictionary dictionary);

    List<Dictionary> Map(List<MH.ViewModels.MHDictionary> dictionary);
}
