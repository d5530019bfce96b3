/*
 * Converts fast sale receipts between the web API and the app in both directions, singly or as
 * lists, with their positions passed to the injected position mapper. Incoming documents keep the
 * server's Id and never hold a null position list; outgoing ones carry no Id and never a null NIP.
 * Null maps to null at both the single and the list level.
 */
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>Fast sale receipts with their lines between the web API and the app.</summary>
    public class FastSaleDocumentMapper : IFastSaleDocumentMapper
    {
        /// <summary>
        /// Converts the receipt's position lines in both directions.
        /// </summary>
        private readonly IFastSalePositionMapper positionMapper;

        public FastSaleDocumentMapper(IFastSalePositionMapper positionMapper)
        {
            this.positionMapper = positionMapper;
        }

        /// <summary>
        /// A null document gives null. When the position mapper returns null the document gets an
        /// empty list, so callers can iterate Positions without a check; every other field is
        /// copied as sent.
        /// </summary>
        public FastSaleDocument Map(MHFastSaleDocument fastSaleDocument)
        {
            if (fastSaleDocument == null)
                return null;
            return new FastSaleDocument
            {
                Id = fastSaleDocument.Id, DocumentGUID = fastSaleDocument.DocumentGUID, TotalValue = fastSaleDocument.TotalValue, NIP = fastSaleDocument.NIP,
                Positions = positionMapper.Map(fastSaleDocument.Positions) ?? new List<FastSalePosition>(), ReciptNo = fastSaleDocument.ReciptNo,
                HandelPaymentGUID = fastSaleDocument.HandelPaymentGUID, SaleDate = fastSaleDocument.SaleDate, TaskId = fastSaleDocument.TaskId, ConfirmDate = fastSaleDocument.ConfirmDate,
                GPSLatitude = fastSaleDocument.GPSLatitude, GPSLongitude = fastSaleDocument.GPSLongitude, GPSAccuracy = fastSaleDocument.GPSAccuracy, GPSUpdateDate = fastSaleDocument.GPSUpdateDate,
                Code = fastSaleDocument.Code, PaymentRegistryType = fastSaleDocument.PaymentRegistryType, PaymentRegisterId = fastSaleDocument.PaymentRegisterId
            };
        }

        /// <summary>
        /// A null list gives null; documents are mapped in order, null entries staying null.
        /// </summary>
        public List<FastSaleDocument> Map(List<MHFastSaleDocument> fastSaleDocument) => fastSaleDocument?.Select(Map).ToList();

        /// <summary>The server gives the document its own id, so it goes out with none.</summary>
        public MHFastSaleDocument Map(FastSaleDocument fastSaleDocument)
        {
            // A null model gives null. Id is left at its default, a null NIP is sent as an empty
            // string, and the positions are sent as the position mapper returns them, with no
            // fallback.
            if (fastSaleDocument == null)
                return null;
            return new MHFastSaleDocument
            {
                DocumentGUID = fastSaleDocument.DocumentGUID, TotalValue = fastSaleDocument.TotalValue, NIP = fastSaleDocument.NIP ?? string.Empty,
                Positions = positionMapper.Map(fastSaleDocument.Positions), ReciptNo = fastSaleDocument.ReciptNo,
                HandelPaymentGUID = fastSaleDocument.HandelPaymentGUID, SaleDate = fastSaleDocument.SaleDate, TaskId = fastSaleDocument.TaskId, ConfirmDate = fastSaleDocument.ConfirmDate,
                GPSLatitude = fastSaleDocument.GPSLatitude, GPSLongitude = fastSaleDocument.GPSLongitude, GPSAccuracy = fastSaleDocument.GPSAccuracy, GPSUpdateDate = fastSaleDocument.GPSUpdateDate,
                Code = fastSaleDocument.Code, PaymentRegistryType = fastSaleDocument.PaymentRegistryType, PaymentRegisterId = fastSaleDocument.PaymentRegisterId
            };
        }

        /// <summary>
        /// A null list gives null; each document is mapped in order.
        /// </summary>
        public List<MHFastSaleDocument> Map(List<FastSaleDocument> fastSaleDocument) => fastSaleDocument?.Select(Map).ToList();
    }
}
