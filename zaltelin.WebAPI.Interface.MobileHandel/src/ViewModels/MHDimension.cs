/*
 * Defines document dimensions. MHDimension describes a dimension and its optional dictionary, and
 * MHDimensionExtended adds the owning DocumentGuid and five nullable typed value slots;
 * MHBaseDocument.Dimensions uses the extended type.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHDimensionExtended : MHDimension
    {
        public Guid DocumentGuid { get; set; }
        public DateTime? ValueDateTime { get; set; }
        public decimal? ValueDecimal { get; set; }
        public long? ValueInt { get; set; }
        public bool? ValueBool { get; set; }
        public string ValueString { get; set; }
    }

    public class MHDimension
    {
        public int Id { get; set; }
        public MH_DimensionType Type { get; set; }
        public string DimensionCode { get; set; }
        public string DimensionName { get; set; }
        /// <summary>
        /// DictionaryId is nullable, so a dimension need not refer to a dictionary.
        /// </summary>
        public int? DictionaryId { get; set; }
        public bool IsRequired { get; set; }
        public string Code { get; set; }
        public int DimensionNo { get; set; }
        public MH_DocumentCharacter DocumentType { get; set; }
    }
}
