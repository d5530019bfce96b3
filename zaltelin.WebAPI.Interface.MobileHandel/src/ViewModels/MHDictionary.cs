/*
 * Describes one dictionary with its type and active flag; Positions holds its entries, and each
 * entry points back through DictionaryId.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
	public class MHDictionary
	{
		public int Id { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }
		public bool IsActive { get; set; }
		public MH_DictionaryType Type { get; set; }
		public List<MHDictionaryPosition> Positions { get; set; }
	}
}
