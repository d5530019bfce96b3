/*
 * Names a report template by id and name, with its document type and a list of report parameters;
 * it only holds data.
 */
using System.Collections.Generic;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHDocumentReportPrint
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public MH_ReportTemplateDocumentType ReportDocumentType { get; set; }

        public List<MHDocumentReportParameter> ReportParameters { get; set; }
    }
}
