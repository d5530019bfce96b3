/*
 * Reads and writes warehouse out and in documents through the MobileHandelWarehouseDocument
 * controller. Order-bound calls take the order id in the query, and lists of positions and
 * documents go as JSON bodies. Results come back as position lists, text or a process result.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Repositories
{
    public class MobileHandelWarehouseDocumentRepository : WebApiRepository, IMobileHandelWarehouseDocumentRepository
    {
        public MobileHandelWarehouseDocumentRepository(IHttpResponseService httpResponseService, IPreferencesService preferencesService) : base(httpResponseService, preferencesService) { }

        public ResponseResult<List<MHWarehouseDocumentPosition>> GetWarehouseOutPositionsByOrderId(int orderId) => Get<List<MHWarehouseDocumentPosition>>(new { orderId });
        public Task<ResponseResult<List<MHWarehouseDocumentPosition>>> GetCalendarWarehouseOutPositionsByOrderId(int orderId) => GetAsync<List<MHWarehouseDocumentPosition>>(new { orderId });
        /// <summary>
        /// Posts the positions as the body with orderId and fromCalendarOrder in the query, and
        /// reads the reply as text.
        /// </summary>
        public ResponseResult<string> AddWarehouseOutToOrder(int orderId, List<MHWarehouseDocumentPosition> positions, bool fromCalendarOrder) => Post<string>(positions, new { orderId, fromCalendarOrder });
        public ResponseResult<string> AddWarehouseOutToCalendarOrder(int orderId, List<MHWarehouseDocumentPosition> positions) => Post<string>(positions, new { orderId });
        /// <summary>
        /// Despite its name this is a GET: it sends only orderId and reads back a position list.
        /// </summary>
        public ResponseResult<List<MHWarehouseDocumentPosition>> AddOrderReservationsToOut(int orderId) => Get<List<MHWarehouseDocumentPosition>>(new { orderId });
        public Task<ResponseResult<List<MHWarehouseDocumentPosition>>> AddCalendarOrderReservationsToOut(int orderId) => GetAsync<List<MHWarehouseDocumentPosition>>(new { orderId });
        /// <summary>
        /// documentType is an enum and reaches the query as its member name.
        /// </summary>
        public ResponseResult<List<MHIdCodeName>> GetWarehouseOutDocumentPresentation(int documentId, MH_MarkerType documentType) => Get<List<MHIdCodeName>>(new { documentId, documentType });
        /// <summary>
        /// The document ids go as a JSON array body rather than in the query.
        /// </summary>
        public ResponseResult<List<MHWarehouseDocument>> GetWarehouseOutDocumentToPrint(List<int> documentIds) => Post<List<MHWarehouseDocument>>(documentIds);
        public Task<ResponseResult<MHWarehouseDocumentProcessResult>> AddWarehouseIn(MHWarehouseDocumentIn document, string actionGuid, Guid documentGuid) => PostAsync<MHWarehouseDocumentProcessResult>(document, new { actionGuid, documentGuid });
        /// <summary>
        /// Takes the same in-document model as AddWarehouseIn and adds actionType to the query; the
        /// Guid is written in its invariant string form.
        /// </summary>
        public Task<ResponseResult<MHWarehouseDocumentProcessResult>> AddWarehouseMoveMinus(MHWarehouseDocumentIn document, string actionGuid, Guid documentGuid, MH_ActionType actionType) => PostAsync<MHWarehouseDocumentProcessResult>(document, new { actionGuid, documentGuid, actionType });
    }
}
