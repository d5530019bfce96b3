/*
 * Storage contract for MobilePaymentsHistory entries, written with full namespaces. An entry is
 * found either by payment Guid or by document Guid together with a required succeed flag. There is
 * also a parameterless list read of entries to send.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IMobilePaymentsHistoryDataAdapter : IBaseDataAdapter<MobileHandel.Core.Models.ObjectModels.MobilePaymentsHistory>
    {
        OperationState<MobileHandel.Core.Models.ObjectModels.MobilePaymentsHistory> GetByPaymentGuid(Guid paymentGuid);
        OperationState<MobileHandel.Core.Models.ObjectModels.MobilePaymentsHistory> GetByDocumentGuid(Guid documentGuid, bool succeed);
        OperationState<List<MobileHandel.Core.Models.ObjectModels.MobilePaymentsHistory>> GetAllToSend();
    }
}
