/*
 * Maps document relations between DocumentRelations and MHDocumentRelations in both directions,
 * singly or as lists. Both the plain using and the MH alias point at the same view models, so
 * either form of the name resolves.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Interfaces.Mappers
{
    public interface IDocumentRelationsMapper
    {
        MH.ViewModels.MHDocumentRelations Map(DocumentRelations documentRelation);
        List<MH.ViewModels.MHDocumentRelations> Map(List<DocumentRelations> documentRelation);

        DocumentRelations Map(MH.ViewModels.MHDocumentRelations documentRelation);
        List<DocumentRelations> Map(List<MH.ViewModels.MHDocumentRelations> documentRelation);
    }
}
