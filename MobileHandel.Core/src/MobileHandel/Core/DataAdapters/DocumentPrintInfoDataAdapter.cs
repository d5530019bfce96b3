/*
 * Stores document print records by insert-or-replace and lists the ones whose IsSended flag is
 * still false.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The documents' prints, kept until they are sent.</summary>
    public class DocumentPrintInfoDataAdapter : RealmDataAdapter<DocumentPrintInfo>, IDocumentPrintInfoDataAdapter
    {
        public OperationState InsertOrReplacePrintInfo(DocumentPrintInfo info) => InsertOrReplace(info);

        public OperationState<List<DocumentPrintInfo>> GetNotSendedPrintInfo()
            => Run(() => Realm.All<DocumentPrintInfo>().Where(i => !i.IsSended).ToList());
    }
}
