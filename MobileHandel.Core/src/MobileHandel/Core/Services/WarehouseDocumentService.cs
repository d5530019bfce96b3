/*
 * Sending reads a stored document, maps it, and posts it with the document's own action and
 * document guids. The ids the back office returns are written back only on success. Printing runs
 * the other way: id, code and name entries become full documents through one back-office call, and
 * each is mapped to either the generic print model or the Lantevan one. Both print models share
 * the header text and the recipient built by Recipient. A failed back-office read yields an empty
 * list, so callers print or list nothing instead of receiving an error.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;
using Printers = zaltelin.Printers.Core.Models;
using Lantevan = zaltelin.Mobile.Printers.Lantevan.Core.Models;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Sends the warehouse documents made on the device (a receipt as AddWarehouseIn, a move as
    /// AddWarehouseMoveMinus with its action), and builds the back office's warehouse documents for
    /// the ESC/POS and the terminal printers.
    /// </summary>
    public class WarehouseDocumentService : IWarehouseDocumentService
    {
        private readonly IWarehouseDocumentDataAdapter warehouseDocumentDataAdapter;
        private readonly IWarehouseDocumentMapper warehouseDocumentMapper;
        private readonly IMobileHandelWarehouseDocumentRepository warehouseDocumentRepository;
        private readonly ILogService logService;

        public WarehouseDocumentService(IWarehouseDocumentDataAdapter warehouseDocumentDataAdapter, IWarehouseDocumentMapper warehouseDocumentMapper,
            IMobileHandelWarehouseDocumentRepository warehouseDocumentRepository, ILogService logService)
        {
            this.warehouseDocumentDataAdapter = warehouseDocumentDataAdapter;
            this.warehouseDocumentMapper = warehouseDocumentMapper;
            this.warehouseDocumentRepository = warehouseDocumentRepository;
            this.logService = logService;
        }

        /// <summary>Sends the stored document; once taken, it is marked sent with the ids the back office gave it.</summary>
        public async Task<bool> SendWarehouseIn(int documentId, WarehouseInDocumentOperationType operationType)
        {
            // A failed read returns false without logging; only a failed send is logged below.
            var document = warehouseDocumentDataAdapter.GetById(documentId);
            if (!document.IsCorrect)
                return false;
            var model = warehouseDocumentMapper.Map(document.Model);
            // Any operation type other than WarehouseIn is sent as a move, with its action type
            // parsed from the operation's enum name. A name that MH_ActionType lacks makes
            // Enum.Parse throw. The guids come from the stored document, so a resend after a
            // failure carries the same ones.
            var result = operationType == WarehouseInDocumentOperationType.WarehouseIn
                ? await warehouseDocumentRepository.AddWarehouseIn(model, document.Model.ActionGuid, document.Model.DocumentGuid)
                : await warehouseDocumentRepository.AddWarehouseMoveMinus(model, document.Model.ActionGuid, document.Model.DocumentGuid, Enum.Parse<MH_ActionType>(operationType.ToString()));
            if (!result.IsSucceed)
            {
                // Only the error message is logged; the document stays unsent and can be sent
                // again.
                logService.AddLog(LogType.Error, $"Dokument magazynowy {documentId} nie został wysłany: {result.Error?.Message}", nameof(WarehouseDocumentService));
                return false;
            }
            // A success without a value stores an empty id list rather than null.
            document.Model.HMIds = result.Value?.DocumentIds ?? new List<int>();
            document.Model.IsSent = true;
            // The result is the local save's outcome, so true means the document was both taken
            // and stored as sent; a failed save returns false after a successful send.
            return warehouseDocumentDataAdapter.InsertOrReplace(document.Model).IsCorrect;
        }

        /// <summary>
        /// Lists the warehouse-out documents the back office links to this document. The marker
        /// type is cast onto the API's enum by its numeric value, and a failed call gives an empty
        /// list.
        /// </summary>
        public List<IdCodeNameModel> GetWarehouseDocumentLightModels(int documentId, MarkerType documentType)
        {
            var documents = warehouseDocumentRepository.GetWarehouseOutDocumentPresentation(documentId, (MH_MarkerType)documentType);
            return documents.IsSucceed ? warehouseDocumentMapper.Map(documents.Value) : new List<IdCodeNameModel>();
        }

        /// <summary>
        /// The header is fixed text for an external warehouse issue, whatever the document. Each
        /// position carries only the product name, quantity and unit.
        /// </summary>
        public Printers.WarehouseDocumentPrintModel CreateWarehouseDocumentToPrint(WarehouseDocumentToPrint warehouseDocument) => new Printers.WarehouseDocumentPrintModel
        {
            Id = warehouseDocument.Id, Code = warehouseDocument.DocumentCode, HeaderText = "Wydanie zewnętrzne", IssuedDate = warehouseDocument.IssuedDate,
            OperationDate = warehouseDocument.OperationDate, WarehouseCode = warehouseDocument.WarehouseCode, WarehouseName = warehouseDocument.WarehouseName,
            IssuePersonName = warehouseDocument.IssuePersonName, IssuePersonSurname = warehouseDocument.IssuePersonSurname,
            Contractor = Recipient(warehouseDocument),
            Positions = warehouseDocument.Positions.Select(p => new Printers.PositionModel { Product = new Printers.ProductModel { Name = p.ProductName }, Quantity = p.Quantity, Unit = p.Unit }).ToList()
        };

        /// <summary>
        /// Copies the recipient's name, tax number and address onto the contractor model; the
        /// Lantevan path wraps it through SaleDocumentPrintParts.Contractor.
        /// </summary>
        private static Printers.ContractorModel Recipient(WarehouseDocumentToPrint document) => new Printers.ContractorModel
        {
            Name = document.RecipientName, NIP = document.RecipientNip, Street = document.RecipientStreet, PostCode = document.RecipientPostCode, City = document.RecipientCity
        };

        /// <summary>
        /// Only the entries' ids are used, all fetched in one call.
        /// </summary>
        public List<Printers.WarehouseDocumentPrintModel> CreateWarehouseDocumentToPrint(List<IdCodeNameModel> warehouseDocuments)
            => DocumentsToPrint(warehouseDocuments).Select(CreateWarehouseDocumentToPrint).ToList();

        /// <summary>
        /// Same fields and fixed header as the generic model, mapped onto the Lantevan print types.
        /// </summary>
        public Lantevan.WarehouseDocumentPrintModel CreateWarehouseDocumentToPrintLantevan(WarehouseDocumentToPrint warehouseDocument) => new Lantevan.WarehouseDocumentPrintModel
        {
            Id = warehouseDocument.Id, Code = warehouseDocument.DocumentCode, HeaderText = "Wydanie zewnętrzne", IssuedDate = warehouseDocument.IssuedDate,
            OperationDate = warehouseDocument.OperationDate, WarehouseCode = warehouseDocument.WarehouseCode, WarehouseName = warehouseDocument.WarehouseName,
            IssuePersonName = warehouseDocument.IssuePersonName, IssuePersonSurname = warehouseDocument.IssuePersonSurname,
            Contractor = SaleDocumentPrintParts.Contractor(Recipient(warehouseDocument)),
            Positions = warehouseDocument.Positions.Select(p => new Lantevan.Models.WarehouseDocumentPosition { Product = new Lantevan.Models.ProductModel { Name = p.ProductName }, Quantity = p.Quantity, Unit = p.Unit }).ToList()
        };

        public List<Lantevan.WarehouseDocumentPrintModel> CreateWarehouseDocumentToPrintLantevan(List<IdCodeNameModel> warehouseDocuments)
            => DocumentsToPrint(warehouseDocuments).Select(CreateWarehouseDocumentToPrintLantevan).ToList();

        private List<WarehouseDocumentToPrint> DocumentsToPrint(List<IdCodeNameModel> warehouseDocuments)
        {
            var documents = warehouseDocumentRepository.GetWarehouseOutDocumentToPrint(warehouseDocuments.Select(d => d.Id).ToList());
            // Shared by both list overloads; a failed call gives an empty list, so nothing is
            // printed.
            return documents.IsSucceed ? warehouseDocumentMapper.Map(documents.Value) : new List<WarehouseDocumentToPrint>();
        }
    }
}
