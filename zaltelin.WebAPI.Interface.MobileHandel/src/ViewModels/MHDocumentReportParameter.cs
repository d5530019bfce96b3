/*
 * Describes one report parameter whose Value and DefaultValue are untyped objects. Type records
 * their System.TypeCode, and MultiValue and AllowNull qualify them.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
	public class MHDocumentReportParameter
	{
		public string Code { get; set; }
		public object Value { get; set; }
		public string Description { get; set; }
		public string Name { get; set; }
		public object DefaultValue { get; set; }
		public TypeCode Type { get; set; }
		public bool MultiValue { get; set; }
		public bool AllowNull { get; set; }
		public bool Enabled { get; set; }
		public int ReportId { get; set; }
	}
}
