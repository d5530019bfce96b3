/*
 * Storage contract for DocumentFilterModel records that adds a lookup keyed by both a user id and
 * a SearchMode.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IDocumentFilterDataAdapter : IBaseDataAdapter<DocumentFilterModel>
    {
        OperationState<DocumentFilterModel> GetFilterByUserIdAndDocumentType(int loggedUserId, Enums.SearchMode orderSearchMode);
    }
}
