using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>One print (or PDF download) of a document, kept until the server has it.</summary>
    public class DocumentPrintInfo : BaseModel
    {
        public int? DocumentId { get; set; }
        public Guid? DocumentGuid { get; set; }
        public DocumentTypeDownload DocumentType { get; set; }
        public DateTime PrintAt { get; set; }
        public Guid ActionGuid { get; set; }
        public bool IsSuccess { get; set; }
        public DocumentPrintInfoType DocumentPrintInfoType { get; set; }
        public bool IsSended { get; set; }
    }
}
