/*
 * Declares fast-sale operations: fiscalizing a document with a payment and a printer MAC address,
 * sending documents, and cancelling sending by document id.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Services;
using System.Threading.Tasks;

namespace MobileHandel.Core.Interfaces.Services
{
	public interface IFastSaleService
	{
		Task<FastSaleDocument> Fiscalize (FastSaleDocument fastSaleDocument, TakePaymentItem takePayment, string printerMacAddress);
		Task SendDocuments ();

        Task<CancelSendingStatus> CancelSending(int documentId);
    }
}
