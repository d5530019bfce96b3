/*
 * Finds relations by either document's guid. When an order gets a new guid, its stored relations
 * are rewritten to point at it.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The relations between documents, found by the guid of either document.</summary>
    public class DocumentRelationsDataAdapter : RealmDataAdapter<DocumentRelations>, IDocumentRelationsDataAdapter
    {
        public OperationState<List<DocumentRelations>> GetByDocumentGUID(Guid documentGUID)
            => Run(() => Realm.All<DocumentRelations>().Where(r => r.FirstDocumentGuid == documentGUID || r.SecondDocumentGuid == documentGUID).ToList());

        /// <summary>The document's relations follow it to the guid it has now.</summary>
        public OperationState UpdateGuidInRelations(BaseDocumentModel fullModel) => Run(() =>
        {
            var realm = Realm;
            realm.Write(() =>
            {
                // Only an Order model supplies relations; any other model leaves the write empty,
                // and the call still returns true.
                foreach (var relation in (fullModel as Models.RealmModels.Order)?.Relations ?? new List<DocumentRelations>())
                {
                    // When the first side is an Order, it takes the new guid; otherwise the second
                    // side is the one rewritten.
                    if (relation.FirstDocumentType == Enums.RelatedDocumentType.Order)
                        relation.FirstDocumentGuid = fullModel.HMGuid;
                    else
                        relation.SecondDocumentGuid = fullModel.HMGuid;
                }
            });
            return true;
        });
    }
}
