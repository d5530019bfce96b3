/*
 * Maps buyers between the local Buyer model and the MH buyer view models, and builds a Buyer from
 * a Contractor.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IBuyerMapper
{
    Buyer Map(
        MH.ViewModels.MHBuyer model
        );

    List<Buyer> Map(
        List<MH.ViewModels.MHBuyer> modelsList);

    Buyer Map(Contractor contractor);

    /// <summary>
    /// MHBuyerSaveNew has overloads of its own beside MHBuyer, and only MHBuyerSaveNew is produced
    /// from a Buyer, so outgoing buyers always take that shape.
    /// </summary>
    Buyer Map(MH.ViewModels.MHBuyerSaveNew model);
    List<Buyer> Map(List<MH.ViewModels.MHBuyerSaveNew> modelsList);

    MH.ViewModels.MHBuyerSaveNew Map(Buyer model);
    List<MH.ViewModels.MHBuyerSaveNew> Map(List<Buyer> modelsList);
}
