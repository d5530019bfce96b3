/*
 * Storage contract for DocumentRelations rows that are read by a document Guid. The Guid update
 * takes a whole BaseDocumentModel rather than separate old and new keys.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IDocumentRelationsDataAdapter : IBaseDataAdapter<DocumentRelations>
    {
        OperationState<List<DocumentRelations>> GetByDocumentGUID(Guid documentGUID);
        OperationState UpdateGuidInRelations(BaseDocumentModel fullModel);
    }
}
