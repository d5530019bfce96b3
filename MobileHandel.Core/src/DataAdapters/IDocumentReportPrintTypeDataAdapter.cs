/*
 * Storage contract for DocumentReportPrintType rows. It adds a read filtered by
 * ReportTemplateDocumentType and a RemoveAndInsertAll bulk write that takes the whole list.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IDocumentReportPrintTypeDataAdapter : IBaseDataAdapter<MobileHandel.Core.Models.ObjectModels.DocumentReportPrintType>
    {
        OperationState<List<DocumentReportPrintType>> GetByType(ReportTemplateDocumentType type);
        OperationState RemoveAndInsertAll(List<DocumentReportPrintType> models);
    }
}
