/*
 * Records each print of a document on the device and sends the records to the server. The
 * AddPrintingInfo overloads take the document's id and type from a model through TypeOf, or take
 * them directly, and all meet in Add. Add stores a new record with its own action guid and, when
 * send is true and the store worked, sends that one record at once. SendPrintingInfo sends either
 * one given record or every record not yet sent. It marks and stores each one the server accepts;
 * rejected ones stay unsent for a later pass with sendAll.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Keeps each print of a document (an order, receipt, invoice or payment) and sends the prints
    /// to the server, at once when asked or later all that are not sent yet.
    /// </summary>
    public class DocumentPrintInfoService : IDocumentPrintInfoService
    {
        private readonly IDocumentPrintInfoDataAdapter documentPrintInfoDataAdapter;
        private readonly IDocumentPrintInfoMapper documentPrintInfoMapper;
        private readonly IMobileHandelRepository mobileHandelRepository;

        public DocumentPrintInfoService(IDocumentPrintInfoDataAdapter documentPrintInfoDataAdapter, IDocumentPrintInfoMapper documentPrintInfoMapper, IMobileHandelRepository mobileHandelRepository)
        {
            this.documentPrintInfoDataAdapter = documentPrintInfoDataAdapter;
            this.documentPrintInfoMapper = documentPrintInfoMapper;
            this.mobileHandelRepository = mobileHandelRepository;
        }

        /// <summary>
        /// With sendAll false and no info, nothing is sent; null entries are skipped either way.
        /// </summary>
        public void SendPrintingInfo(bool sendAll, DocumentPrintInfo? info = null)
        {
            var infos = sendAll ? documentPrintInfoDataAdapter.GetNotSendedPrintInfo().Model ?? new() : new List<DocumentPrintInfo> { info };
            foreach (var item in infos.Where(i => i != null))
            {
                var result = mobileHandelRepository.AddNewDocumentPrintInfo(documentPrintInfoMapper.Map(item));
                // A failed call or a false answer leaves IsSended unset, and the loop goes on with
                // the remaining records.
                if (!result.IsSucceed || !result.Value)
                    continue;
                item.IsSended = true;
                documentPrintInfoDataAdapter.InsertOrReplacePrintInfo(item);
            }
        }

        /// <summary>
        /// A null list does nothing; a model that is not an order, receipt, invoice or payment
        /// throws in TypeOf.
        /// </summary>
        public void AddPrintingInfo<T>(List<T> models, bool isSuccess, bool send, DocumentPrintInfoType documentPrintInfoType)
            => models?.ForEach(model => AddPrintingInfo(model, isSuccess, send, documentPrintInfoType));

        /// <summary>
        /// Guids are paired with models by index, so documentGuids must be at least as long as
        /// models or the indexing throws; a null models list skips the loop.
        /// </summary>
        public void AddPrintingInfo<T>(List<T> models, List<Guid> documentGuids, bool isSuccess, bool send, DocumentPrintInfoType documentPrintInfoType)
        {
            for (var i = 0; i < models?.Count; i++)
                AddPrintingInfo(models[i], documentGuids[i], isSuccess, send, documentPrintInfoType);
        }

        /// <summary>
        /// The id is taken only when the model is a BaseModel, otherwise it is null; TypeOf still
        /// runs and throws for a model that is not a print document.
        /// </summary>
        public void AddPrintingInfo<T>(T model, bool isSuccess, bool send, DocumentPrintInfoType documentPrintInfoType)
            => Add((model as BaseModel)?.Id, null, TypeOf(model), isSuccess, send, documentPrintInfoType);

        public void AddPrintingInfo<T>(T model, Guid documentGuid, bool isSuccess, bool send, DocumentPrintInfoType documentPrintInfoType)
            => Add((model as BaseModel)?.Id, documentGuid, TypeOf(model), isSuccess, send, documentPrintInfoType);

        public void AddPrintingInfo(int idDocumentu, DocumentTypeDownload documentTypeDownload, bool isSuccess, bool send, DocumentPrintInfoType documentPrintInfoType)
            => Add(idDocumentu, null, documentTypeDownload, isSuccess, send, documentPrintInfoType);

        public void AddPrintingInfo(int idDocumentu, Guid documentGuid, DocumentTypeDownload documentTypeDownload, bool isSuccess, bool send, DocumentPrintInfoType documentPrintInfoType)
            => Add(idDocumentu, documentGuid, documentTypeDownload, isSuccess, send, documentPrintInfoType);

        /// <summary>
        /// Each record gets the local print time and a new action guid; DocumentGuid stays null in
        /// the overloads that pass none.
        /// </summary>
        private void Add(int? documentId, Guid? documentGuid, DocumentTypeDownload documentType, bool isSuccess, bool send, DocumentPrintInfoType documentPrintInfoType)
        {
            var info = new DocumentPrintInfo
            {
                DocumentId = documentId, DocumentGuid = documentGuid, DocumentType = documentType, PrintAt = DateTime.Now,
                ActionGuid = Guid.NewGuid(), IsSuccess = isSuccess, DocumentPrintInfoType = documentPrintInfoType
            };
            // Sending waits for a successful store, so a record that was not stored is never sent.
            if (documentPrintInfoDataAdapter.InsertOrReplacePrintInfo(info).IsCorrect && send)
                SendPrintingInfo(false, info);
        }

        /// <summary>
        /// Chosen by the model's runtime type; a null model falls to the last arm and throws with
        /// an empty type name.
        /// </summary>
        private static DocumentTypeDownload TypeOf(object model) => model switch
        {
            Order => DocumentTypeDownload.Order,
            Recipt => DocumentTypeDownload.Recipt,
            Invoice => DocumentTypeDownload.Invoice,
            TakePayment => DocumentTypeDownload.Payment,
            _ => throw new ArgumentException($"{model?.GetType().Name} nie jest dokumentem do wydruku.")
        };
    }
}
