/*
 * Storage contract for DimensionModel definitions and the DimensionExtended values attached to
 * documents by a document Guid. Definitions are filtered by DocumentCharacter. Per-document values
 * are read, replaced, cleared or re-keyed through that Guid.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IDimensionDataAdapter : IBaseDataAdapter<DimensionModel>
    {
        OperationState<List<DimensionModel>> GetByDocumentType(DocumentCharacter documentCharacter);
        OperationState<List<DimensionModel>> GetDimensionForOrderAndOffers();
        OperationState<List<DimensionExtended>> GetByDocumentGUID(Guid hMGuid);
        OperationState RemoveAndInsertAll(List<DimensionModel> models);

        OperationState InserOrReplaceAndRemoveUnusedDimensionForDocument(List<DimensionExtended> models, Guid HMGuid);

        OperationState ClearDimensionsForDocument(Guid HMGuid);
        /// <summary>
        /// The old key is passed as a string, while the new key is a Guid.
        /// </summary>
        OperationState UpdateGuidInDimensions(string oldGuid, Guid HmGuid, DocumentCharacter docCharacter);
        OperationState RemoveByDocumentCharacter(DocumentCharacter documentCharacter);
    }
}
