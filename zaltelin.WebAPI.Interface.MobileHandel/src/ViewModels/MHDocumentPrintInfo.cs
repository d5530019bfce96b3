/*
 * Records one print attempt for a document: its kind, time, success and offline flags, and an
 * ActionGUID. DocumentId and DocumentGuid are both nullable.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
	public class MHDocumentPrintInfo
	{
		public Nullable<int> DocumentId { get; set; }
		public MH_PrintDocumentType DocumentType { get; set; }
		public DateTime PrintAt { get; set; }
		public Guid ActionGUID { get; set; }
		public bool IsSuccess { get; set; }
		public bool IsOffline { get; set; }
		public MH_DocumentPrintInfoType DocumentPrintInfoType { get; set; }
		public Nullable<Guid> DocumentGuid { get; set; }
	}
}
