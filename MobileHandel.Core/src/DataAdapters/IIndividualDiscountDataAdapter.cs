/*
 * Storage contract for IndividualDiscount rows. It has a RemoveAndInsertAll bulk write and two
 * list reads keyed by idkh, one of which is also narrowed by idCategoryKh, idtw and idkind.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IIndividualDiscountDataAdapter : IBaseDataAdapter<IndividualDiscount>
    {
        OperationState RemoveAndInsertAll(List<IndividualDiscount> elements);
        OperationState<List<IndividualDiscount>> GetIndividualDiscountByIdKhAndProduct(int idkh, int idCategoryKh, int idtw, int idkind);
        OperationState<List<IndividualDiscount>> GetIndividualDiscountByIdKh(int idkh);
    }
}
