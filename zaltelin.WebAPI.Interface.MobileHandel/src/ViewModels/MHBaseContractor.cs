/*
 * Carries one contractor's data as plain get/set properties with no logic. It groups tax
 * identifiers, pricing and payment defaults, a category, a main and a correspondence address of
 * the same MHContractorAddress type, a contact, and five free-text dimension slots.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
	public class MHBaseContractor
	{
		public int Id { get; set; }
		public Guid ContractorActionGuid { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public bool Active { get; set; }
		public string NIP { get; set; }
		public string REGON { get; set; }
		public string PESEL { get; set; }
		public string Note { get; set; }
		/// <summary>
		/// PriceKind and PriceType are enums, so an unset value holds 0, the enum default, rather
		/// than null.
		/// </summary>
		public MH_PriceKind PriceKind { get; set; }
		public MH_PriceType PriceType { get; set; }
		public string PaymentRegistry { get; set; }
		public string PaymentForm { get; set; }
		public int PaymentFormDays { get; set; }
		public decimal Discount { get; set; }
		public MH_ContractorType ContractorType { get; set; }
		public MHContractorCategory ContractorCategory { get; set; }
		public MHContractorAddress Address { get; set; }
		public MHContractorAddress CorrespondenceAddress { get; set; }
		public MHContractorContact Contact { get; set; }
		/// <summary>
		/// Dim01 to Dim05 are independent strings, and nothing here ties them to MHDimension
		/// records.
		/// </summary>
		public string Dim01 { get; set; }
		public string Dim02 { get; set; }
		public string Dim03 { get; set; }
		public string Dim04 { get; set; }
		public string Dim05 { get; set; }
	}
}
