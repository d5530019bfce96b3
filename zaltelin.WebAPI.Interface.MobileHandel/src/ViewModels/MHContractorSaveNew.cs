/*
 * Carries a full contractor record to be saved as plain get/set properties with no logic or
 * initializers. It extends the MHBaseContractor shape with VAT, status, split payment, balance and
 * GPS fields and a nested MHBuyerSaveNew.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
	public class MHContractorSaveNew
	{
		public int Id { get; set; }
		public Guid ContractorActionGuid { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public MH_PriceKind PriceKind { get; set; }
		public MH_PriceType PriceType { get; set; }
		public bool VATPayerActive { get; set; }
		public bool Active { get; set; }
		public string NIP { get; set; }
		public string REGON { get; set; }
		public string PESEL { get; set; }
		public string Note { get; set; }
		public decimal Discount { get; set; }
		/// <summary>
		/// SplitPayment and ContractorStatus are enums that hold 0 when not set.
		/// </summary>
		public MH_ContractorSplitPayment SplitPayment { get; set; }
		public MH_ContractorStatus ContractorStatus { get; set; }
		public int DistributorId { get; set; }
		/// <summary>
		/// BuyerId and the nested Buyer are independent properties, and nothing here keeps Buyer.Id
		/// equal to BuyerId.
		/// </summary>
		public int BuyerId { get; set; }
		public int CatalogId { get; set; }
		public string Mark { get; set; }
		/// <summary>
		/// Due and Obligation are plain decimals that default to 0 and are not computed here.
		/// </summary>
		public decimal Due { get; set; }
		public decimal Obligation { get; set; }
		public bool MarketingContactConsent { get; set; }
		public string PaymentRegistry { get; set; }
		public string PaymentForm { get; set; }
		public int PaymentFormDays { get; set; }
		public MH_ContractorType ContractorType { get; set; }
		public MHContractorCategory ContractorCategory { get; set; }
		public MHContractorAddress Address { get; set; }
		public MHContractorAddress CorrespondenceAddress { get; set; }
		public MHContractorContact Contact { get; set; }
		/// <summary>
		/// Buyer has no initializer, so it is null unless a value is supplied.
		/// </summary>
		public MHBuyerSaveNew Buyer { get; set; }
		public bool IsOnlineVerify { get; set; }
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
