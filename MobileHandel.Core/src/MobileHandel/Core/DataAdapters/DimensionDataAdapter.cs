/*
 * Keeps the dimension definitions for each document character and the values documents gave them,
 * keyed by the document's guid. Definitions are replaced wholesale, while a document's values are
 * reconciled: stored values absent from the new list are removed, then the list is written. When a
 * document gets a new guid, its values are moved to it.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>
    /// The own fields (dimensions) each kind of document has, and the values documents gave them,
    /// kept by the document's guid.
    /// </summary>
    public class DimensionDataAdapter : RealmDataAdapter<DimensionModel>, IDimensionDataAdapter
    {
        public OperationState<List<DimensionModel>> GetByDocumentType(DocumentCharacter documentCharacter)
            => Run(() => Realm.All<DimensionModel>().Where(d => d.DocumentType == documentCharacter).OrderBy(d => d.DimensionNo).ToList());

        public OperationState<List<DimensionModel>> GetDimensionForOrderAndOffers() => GetByDocumentType(DocumentCharacter.Order);

        public OperationState<List<DimensionExtended>> GetByDocumentGUID(Guid hMGuid)
            => Run(() => Realm.All<DimensionExtended>().Where(d => d.DocumentGuid == hMGuid).OrderBy(d => d.DimensionNo).ToList());

        public OperationState RemoveAndInsertAll(List<DimensionModel> models) => Run(() =>
        {
            // The removal is committed by its own write before the insert starts; the returned
            // result reflects only the insert.
            Realm.Write(() => Realm.RemoveAll<DimensionModel>());
            return InsertOrReplaceWithChildren(models).IsCorrect;
        });

        public OperationState InserOrReplaceAndRemoveUnusedDimensionForDocument(List<DimensionExtended> models, Guid HMGuid) => Run(() =>
        {
            var realm = Realm;
            realm.Write(() =>
            {
                // Which stored values count as kept depends on how Contains compares
                // DimensionExtended objects against the caller's list.
                foreach (var unused in realm.All<DimensionExtended>().Where(d => d.DocumentGuid == HMGuid).ToList().Where(d => !models.Contains(d)))
                    realm.Remove(unused);
            });
            return InsertOrReplaceWithChildren(models).IsCorrect;
        });

        /// <summary>
        /// An empty list makes every stored value of the document unused, so all of them are
        /// removed and nothing is inserted.
        /// </summary>
        public OperationState ClearDimensionsForDocument(Guid HMGuid) => InserOrReplaceAndRemoveUnusedDimensionForDocument(new List<DimensionExtended>(), HMGuid);

        public OperationState UpdateGuidInDimensions(string oldGuid, Guid HmGuid, DocumentCharacter docCharacter) => Run(() =>
        {
            var realm = Realm;
            realm.Write(() =>
            {
                // Compares the guid's text form, so oldGuid must have the format Guid.ToString
                // gives, lowercase with hyphens; only values of that document character move.
                foreach (var dimension in realm.All<DimensionExtended>().Where(d => d.DocumentGuid.ToString() == oldGuid && d.DocumentType == docCharacter).ToList())
                    dimension.DocumentGuid = HmGuid;
            });
            return true;
        });

        public OperationState RemoveByDocumentCharacter(DocumentCharacter documentCharacter)
            => Remove(Realm.All<DimensionModel>().Where(d => d.DocumentType == documentCharacter).ToList());

        private OperationState Remove(List<DimensionModel> models) => RemoveAll(models);
    }
}
