using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MobileHandel.Core.Interfaces.Repositories
{
    /// <summary>
    /// Interfejs <see cref="IMobileHandelWarehouseDocumentRepository"/> przedstawia operacje związane z dokumentami magazynowymi
    /// </summary>
    public interface IMobileHandelWarehouseDocumentRepository
    {
        /// <summary>
        /// Metoda służy do pobierania pozycji na podstawie zamówienia
        /// </summary>
        /// <param name="orderId">Identyfikator zamówienia</param>
        /// <returns>Lista modeli na których znajdują się informacje</returns>
        ResponseResult<List<MHWarehouseDocumentPosition>> GetWarehouseOutPositionsByOrderId(int orderId);

        /// <summary>
        /// Metoda służy do pobierania pozycji na podstawie zamówienia
        /// </summary>
        /// <param name="orderId">Identyfikator zamówienia</param>
        /// <returns>Lista modeli na których znajdują się informacje</returns>
        Task<ResponseResult<List<MHWarehouseDocumentPosition>>> GetCalendarWarehouseOutPositionsByOrderId(int orderId);


        /// <summary>
        /// Metoda służy do tworzenia dokumentu magazynowego z zamówienia
        /// </summary>
        /// <param name="orderId">Identyfikator zamówienia</param>
        /// <param name="positions">Lista pozycji wskazanego dokumentu</param>
        /// <returns>Informacja o poprawności zapisu dokumentu</returns>
        ResponseResult<string> AddWarehouseOutToOrder(int orderId, List<MHWarehouseDocumentPosition> positions, bool fromCalendarOrder);

        /// <summary>
        /// Calendar-order variant with no fromCalendarOrder flag. AddWarehouseOutToOrder takes that
        /// flag instead, so the two paths carry the same position list in different ways.
        /// </summary>
        ResponseResult<string> AddWarehouseOutToCalendarOrder(int orderId, List<MHWarehouseDocumentPosition> positions);


        /// <summary>
        /// Metoda służy do pobierania zdefiniowanych pozycji za pomocą rezerwacji powiązanych z zamówieniem
        /// </summary>
        /// <param name="orderId">Identyfikator zamówienia</param>
        /// <returns>Lista modeli na których znajdują się informacje</returns>
        ResponseResult<List<MHWarehouseDocumentPosition>> AddOrderReservationsToOut(int orderId);

        /// <summary>
        /// Metoda służy do pobierania zdefiniowanych pozycji za pomocą rezerwacji powiązanych z zamówieniem
        /// </summary>
        /// <param name="orderId">Identyfikator zamówienia</param>
        /// <returns>Lista modeli na których znajdują się informacje</returns>
        Task<ResponseResult<List<MHWarehouseDocumentPosition>>> AddCalendarOrderReservationsToOut(int orderId);

        /// <summary>
        /// Metoda służy do pobierania przykładowych wartości, jakie zostaną użyte podczas zapisu dokumentu magazynowego
        /// </summary>
        /// <param name="documentId">Identyfikator wskazanego dokumentu</param>
        /// <param name="documentType">Rodzaj wskazanego dokumentu</param>
        /// <returns>Lista przykładowych wartości</returns>
        ResponseResult<List<MHIdCodeName>> GetWarehouseOutDocumentPresentation(int documentId, MH_MarkerType documentType);

        /// <summary>
        /// Takes a list of document ids so several documents can be fetched for printing in one
        /// call. The result is a list of documents, not of positions.
        /// </summary>
        ResponseResult<List<MHWarehouseDocument>> GetWarehouseOutDocumentToPrint(List<int> documentIds);

        /// <summary>
        /// Przyjmuje dokument i uzupełnia go 
        /// </summary>
        Task<ResponseResult<MHWarehouseDocumentProcessResult>> AddWarehouseIn(MHWarehouseDocumentIn document, string actionGuid, Guid documentGuid);

        /// <summary>
        /// Takes the same document model, action guid and document guid as AddWarehouseIn. The
        /// extra MH_ActionType argument selects the action, and the result has the same
        /// process-result shape.
        /// </summary>
        Task<ResponseResult<MHWarehouseDocumentProcessResult>> AddWarehouseMoveMinus(MHWarehouseDocumentIn document, string actionGuid, Guid documentGuid, MH_ActionType actionType);

    }
}
