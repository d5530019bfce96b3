/*
 * Records which report id a user and merchant last used for a given document type and recipient
 * type.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
	public class MHLastUsedDocumentReport
	{
		public int ReportId { get; set; }
		public int UserId { get; set; }
		public int MerchantId { get; set; }
		public MH_DocumentType DocumentType { get; set; }
		public MH_RecipientType RecipientType { get; set; }
	}
}
