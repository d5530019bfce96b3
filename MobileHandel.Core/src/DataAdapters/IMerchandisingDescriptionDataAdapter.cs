/*
 * Storage contract for MerchandisingDescription rows. Its only addition is a RemoveAndInsertAll
 * bulk write over the whole list.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IMerchandisingDescriptionDataAdapter : IBaseDataAdapter<MerchandisingDescription>
    {
        OperationState RemoveAndInsertAll(List<MobileHandel.Core.Models.ObjectModels.MerchandisingDescription> items);
    }
}
