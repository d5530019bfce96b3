/*
 * Declares two-way conversions between MH-prefixed report print types and the local report models,
 * for single items and lists, with each Map overload picked at compile time from the argument's
 * static type.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;
using System.Diagnostics.CodeAnalysis;

namespace MobileHandel.Core.Interfaces.Mappers
{

	public interface IDocumentReportPrintTypeMapper
	{
		DocumentReportPrintType Map(MHDocumentReportPrint printType);
		List<DocumentReportPrintType> Map(List<MHDocumentReportPrint> printTypes);

		/// <summary>
		/// NotNullIfNotNull tells nullable analysis that the result is non-null whenever printType
		/// is non-null.
		/// </summary>
		[return: NotNullIfNotNull("printType")]
		LastDocumentReport Map(MHLastUsedDocumentReport printType);
		List<LastDocumentReport> Map(List<MHLastUsedDocumentReport> printTypes);

		List<ReportPrintParameter> Map(List<MHDocumentReportParameter> parameters);
		List<MHDocumentReportParameter> Map(List<DocumentReportPrintParameter> parameters);

		List<DocumentReportPrintParameter> Map(List<ReportPrintParameter> parameters);


		[return: NotNullIfNotNull("printType")]
		DocumentReportPrint Map(DocumentReportPrintType printType);

		[return: NotNullIfNotNull("printReport")]
		DocumentReportPrintType Map(DocumentReportPrint printReport);

		/// <summary>
		/// Takes the same list type as the Map that returns MHDocumentReportParameter, and C#
		/// cannot overload on return type alone, so this needs its own name; MapMH shares
		/// DocumentReportPrint with a Map for the same reason.
		/// </summary>
		List<ReportPrintParameter> MapParameter(List<DocumentReportPrintParameter> reportParameters);

		MHDocumentReportPrint MapMH(DocumentReportPrint printReport);
	}
}
