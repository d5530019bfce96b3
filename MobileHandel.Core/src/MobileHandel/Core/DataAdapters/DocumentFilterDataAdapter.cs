/*
 * Finds the saved filter for a user and search mode; FirstOrDefault gives null when none is stored
 * and only the first match when there are several.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The document lists' filters, one per user and list.</summary>
    public class DocumentFilterDataAdapter : RealmDataAdapter<DocumentFilterModel>, IDocumentFilterDataAdapter
    {
        public OperationState<DocumentFilterModel> GetFilterByUserIdAndDocumentType(int loggedUserId, Enums.SearchMode orderSearchMode)
            => Run(() => Realm.All<DocumentFilterModel>().FirstOrDefault(f => f.UserId == loggedUserId && f.SearchMode == orderSearchMode));
    }
}
