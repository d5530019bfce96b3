/*
 * Storage contract for LastDocumentReport rows, written with full namespaces. It adds a read by
 * user id and MH_DocumentType and a RemoveAndInsertAll bulk write.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Models;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface ILastDocumentReportDataAdapter : IBaseDataAdapter<MobileHandel.Core.Models.ObjectModels.LastDocumentReport>
    {
        OperationState<List<MobileHandel.Core.Models.ObjectModels.LastDocumentReport>> GetByUserIdAndType(int userId, MH_DocumentType type);
        OperationState RemoveAndInsertAll(List<MobileHandel.Core.Models.ObjectModels.LastDocumentReport> models);
    }
}
