/*
 * Receipt operations: printing with a payment item to a printer MAC address, checking quantities
 * and marketing actions, syncing settings, sending, cancelling a send, and creating an invoice
 * from a receipt id.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;
using System.Threading.Tasks;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;


namespace MobileHandel.Core.Interfaces
{
    public interface IReciptService
    {
        Task<bool> PrintRecipt(Recipt recipt, TakePaymentItem takePayment, string printerMacAddress);
        Task<bool> VerifyQuantites(Recipt recipt);
        Task<bool> CheckMarketingActions(Recipt order);
        void SynchronizeSettings();
        /// <summary>
        /// Returns one tuple per receipt with its id, success flag and message. reciptId is
        /// nullable and is paired with sendAll.
        /// </summary>
        List<(int ReciptId, bool Success, string Message)> SendRecipt(int? reciptId, bool sendAll);
        Task<bool> CancelSending(int reciptId);
        Task<int> CreateInvoiceForReceipt(int id);
    }
}
