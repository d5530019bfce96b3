/*
 * Extends the base adapter for payment register types with a bulk RemoveAndInsertAll of the whole
 * list and a query for cash and other registers.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IPaymentRegisterDataAdapter : IBaseDataAdapter<PaymentRegisterType>
    {
        OperationState RemoveAndInsertAll(List<PaymentRegisterType> items);
        OperationState<List<PaymentRegisterType>> GetAllCashAndOtherRegister();
    }
}
