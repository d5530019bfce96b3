using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Services
{
    /// <summary>The fast sales' receipts: prints one on the fiscal printer, sends those marked to send, and takes one off sending.</summary>
    public class FastSaleService : IFastSaleService
    {
        private readonly IFastSaleDocumentDataAdapter fastSaleDocumentDataAdapter;
        private readonly IFastSaleDocumentMapper fastSaleDocumentMapper;
        private readonly IMobileHandelRepository mobileHandelRepository;
        private readonly IPreferencesService preferencesService;

        public FastSaleService(IFastSaleDocumentDataAdapter fastSaleDocumentDataAdapter, IFastSaleDocumentMapper fastSaleDocumentMapper, IMobileHandelRepository mobileHandelRepository, IPreferencesService preferencesService)
        {
            this.preferencesService = preferencesService;
            this.fastSaleDocumentDataAdapter = fastSaleDocumentDataAdapter;
            this.fastSaleDocumentMapper = fastSaleDocumentMapper;
            this.mobileHandelRepository = mobileHandelRepository;
        }

        /// <summary>
        /// The fast sale printed as a receipt on the fiscal printer at the address, through the driver
        /// the settings name, paid as the payment says; it keeps the receipt's number and is marked to
        /// send. The driver's errors come to the caller.
        /// </summary>
        public Task<FastSaleDocument> Fiscalize(FastSaleDocument fastSaleDocument, TakePaymentItem takePayment, string printerMacAddress) => Task.Run(() =>
        {
            fastSaleDocument.ReciptNo = FiscalReceiptPrinting.Print(fastSaleDocument.Positions, takePayment?.PaidValue ?? fastSaleDocument.TotalValue, null, fastSaleDocument.NIP, printerMacAddress, preferencesService.PrinterFiscalCommunication);
            fastSaleDocument.ToSend = true;
            fastSaleDocumentDataAdapter.InsertOrReplace(fastSaleDocument);
            return fastSaleDocument;
        });

        /// <summary>A fast sale is made outside a visit, so it goes with no action guid.</summary>
        public async Task SendDocuments()
        {
            foreach (var document in fastSaleDocumentDataAdapter.GetAllDocumentsToSend().Model ?? new())
            {
                var result = await mobileHandelRepository.AddNewFastSaleDocument(fastSaleDocumentMapper.Map(document), null);
                if (!result.IsSucceed)
                    continue;
                document.ToSend = false;
                fastSaleDocumentDataAdapter.Update(document);
            }
        }

        public Task<CancelSendingStatus> CancelSending(int documentId)
            => Task.Run(() =>
            {
                var document = fastSaleDocumentDataAdapter.Find(documentId).Model;
                if (document == null)
                    return CancelSendingStatus.NotFound;
                if (!document.ToSend)
                    return CancelSendingStatus.AlreadySent;
                document.ToSend = false;
                fastSaleDocumentDataAdapter.Update(document);
                return CancelSendingStatus.Canceled;
            });
    }
}
