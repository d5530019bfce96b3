/*
 * Records whether printing a document succeeded and sends those records. Overloads identify
 * documents by model or list of models, optionally with Guids, or by numeric id with a
 * DocumentTypeDownload.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces
{
    public interface IDocumentPrintInfoService
    {
        public void SendPrintingInfo(bool sendAll, DocumentPrintInfo? info = null);
        /// <summary>
        /// Passing a List&lt;X&gt; binds here rather than to the single-model overload, because
        /// List&lt;T&gt; is the more specific parameter when both infer the same argument type.
        /// </summary>
        public void AddPrintingInfo<T>(List<T> models, bool isSuccess, bool send, DocumentPrintInfoType documentPrintInfoType);
        public void AddPrintingInfo<T>(List<T> models, List<Guid> documentGuids, bool isSuccess, bool send, DocumentPrintInfoType documentPrintInfoType);
        public void AddPrintingInfo<T>(T model, bool isSuccess, bool send, DocumentPrintInfoType documentPrintInfoType);
        public void AddPrintingInfo<T>(T model, Guid documentGuid, bool isSuccess, bool send, DocumentPrintInfoType documentPrintInfoType);
        public void AddPrintingInfo(int idDocumentu, DocumentTypeDownload documentTypeDownload, bool isSuccess, bool send, DocumentPrintInfoType documentPrintInfoType);
        public void AddPrintingInfo(int idDocumentu, Guid documentGuid, DocumentTypeDownload documentTypeDownload, bool isSuccess, bool send, DocumentPrintInfoType documentPrintInfoType);
    }
}
