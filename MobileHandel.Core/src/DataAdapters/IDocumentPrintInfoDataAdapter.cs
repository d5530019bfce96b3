/*
 * Storage contract for DocumentPrintInfo records, written with full namespaces. It adds a
 * single-record insert-or-replace and a parameterless list read.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IDocumentPrintInfoDataAdapter : IBaseDataAdapter<MobileHandel.Core.Models.ObjectModels.DocumentPrintInfo>
    {
        OperationState InsertOrReplacePrintInfo(MobileHandel.Core.Models.ObjectModels.DocumentPrintInfo info);
        OperationState<List<MobileHandel.Core.Models.ObjectModels.DocumentPrintInfo>> GetNotSendedPrintInfo();
    }
}
