/*
 * Defines a dictionary entry and its attributes. Each attribute keeps an MH_DimensionType next to
 * five nullable value slots, so unset slots stay null.
 */
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHDictionaryPosition
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int DictionaryId { get; set; }
        public List<MHDictionaryElementAttribute> Attributes { get; set; }
    }

    public class MHDictionaryElementAttribute
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public Enums.MH_DimensionType Type { get; set; }
        public string ValueString { get; set; }
        public bool? ValueBool { get; set; }
        public decimal? ValueDecimal { get; set; }
        /// <summary>
        /// ValueInt is a long, so it can hold values beyond the int range.
        /// </summary>
        public long? ValueInt { get; set; }
        public System.DateTime? ValueDateTime { get; set; }
    }
}
