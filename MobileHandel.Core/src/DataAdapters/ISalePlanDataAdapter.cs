/*
 * Extends the base sale plan adapter with a listing filtered by SalePlanType and a single-plan
 * lookup by an int argument named salePlanMerchant.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;


namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface ISalePlanDataAdapter : IBaseDataAdapter<SalePlanModel>
    {
        OperationState<List<SalePlanModel>> GetAllBySalePlanType(SalePlanType salePlanType);
        OperationState<SalePlanModel> GetByOid(int salePlanMerchant);
    }
}
