/*
 * Carries a buyer to be saved as plain get/set properties, and MHContractorSaveNew nests one in
 * its Buyer property. The shape follows MHBaseContractor and adds an ActionGuid, a marketing
 * consent flag, an online-verify flag and a GPS position.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
	public class MHBuyerSaveNew
	{
		public int Id { get; set; }
		public Guid ContractorActionGuid { get; set; }
		/// <summary>
		/// ActionGuid and ContractorActionGuid are separate values, so setting one leaves the other
		/// untouched.
		/// </summary>
		public Guid ActionGuid { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public string NIP { get; set; }
		public string REGON { get; set; }
		public string PESEL { get; set; }
		public MH_PriceKind PriceKind { get; set; }
		public MH_PriceType PriceType { get; set; }
		public bool MarketingContactConsent { get; set; }
		public string PaymentRegistry { get; set; }
		public string PaymentForm { get; set; }
		public int PaymentFormDays { get; set; }
		public decimal Discount { get; set; }
		public string Note { get; set; }
		public MH_ContractorType ContractorType { get; set; }
		public MHContractorCategory ContractorCategory { get; set; }
		public MHContractorAddress Address { get; set; }
		public MHContractorAddress CorrespondenceAddress { get; set; }
		public MHContractorContact Contact { get; set; }
		public bool IsOnlineVerify { get; set; }
		/// <summary>
		/// The GPS values are non-nullable decimals that default to 0; only GPSUpdateDate is
		/// nullable.
		/// </summary>
		public decimal GPSLongitude { get; set; }
		public decimal GPSLatitude { get; set; }
		public decimal GPSAccuracy { get; set; }
		public DateTime? GPSUpdateDate { get; set; }
		public string Dim01 { get; set; }
		public string Dim02 { get; set; }
		public string Dim03 { get; set; }
		public string Dim04 { get; set; }
		public string Dim05 { get; set; }
	}
}
