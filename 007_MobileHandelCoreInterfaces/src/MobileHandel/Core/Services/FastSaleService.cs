using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Services
{
    /// <summary>The fast sales' receipts: sends those marked to send, and takes one off sending.</summary>
    public class FastSaleService : IFastSaleService
    {
        private readonly IFastSaleDocumentDataAdapter fastSaleDocumentDataAdapter;
        private readonly IFastSaleDocumentMapper fastSaleDocumentMapper;
        private readonly IMobileHandelRepository mobileHandelRepository;

        public FastSaleService(IFastSaleDocumentDataAdapter fastSaleDocumentDataAdapter, IFastSaleDocumentMapper fastSaleDocumentMapper, IMobileHandelRepository mobileHandelRepository)
        {
            this.fastSaleDocumentDataAdapter = fastSaleDocumentDataAdapter;
            this.fastSaleDocumentMapper = fastSaleDocumentMapper;
            this.mobileHandelRepository = mobileHandelRepository;
        }

        /// <summary>
        /// Printing the receipt needs a fiscal printer's driver, which the core does not reach;
        /// nothing calls this yet.
        /// </summary>
        public Task<FastSaleDocument> Fiscalize(FastSaleDocument fastSaleDocument, TakePaymentItem takePayment, string printerMacAddress)
            => throw new NotSupportedException("Fiskalizacja paragonu wymaga sterownika drukarki fiskalnej.");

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
