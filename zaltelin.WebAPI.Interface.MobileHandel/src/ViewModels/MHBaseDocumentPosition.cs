/*
 * Describes one document line as plain properties: product identity, quantity, price and
 * discounts, reservation lists, six quantity-verification settings and optional sort keys. Nothing
 * here computes Value from Price, Quantity or the discounts.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
	public class MHBaseDocumentPosition
	{
		public int Id { get; set; }
		public Guid Guid { get; set; }
		/// <summary>
		/// BasePositionGuid is nullable while Guid is not, so an unassigned Guid is Guid.Empty
		/// rather than null.
		/// </summary>
		public Guid? BasePositionGuid { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }
		public decimal Quantity { get; set; }
		public List<MHDeliveryReservation> DeliveryReservation { get; set; }
		public List<MHQuantitativeReservation> QuantitativeReservation { get; set; }
		public string UnitOfMeasurement { get; set; }
		public decimal Value { get; set; }
		public string ReasonMinimumPrice { get; set; }
		/// <summary>
		/// Int32, Boolean and Decimal are the same types as int, bool and decimal, so the spelling
		/// changes nothing.
		/// </summary>
		public Int32 PriceBelowMinimumReasonId { get; set; }
		public Int32 No { get; set; }
		public Boolean IsGratis { get; set; }
		public MHMarketingAction MarketingAction { get; set; }
		public Decimal Price { get; set; }
		public Decimal BaseDiscount { get; set; }
		public Decimal Discount { get; set; }
		public Decimal PriceWithoutDiscount { get; set; }
		public MH_DocumentQuantityVerification OrderQuantityVerification { get; set; }
		public MH_DocumentQuantityVerification InvoiceQuantityVerification { get; set; }
		public MH_DocumentQuantityVerification ReciptQuantityVerification { get; set; }
		public MH_DocumentQuantityVerification CategoryOrderQuantityVerification { get; set; }
		public MH_DocumentQuantityVerification CategoryInvoiceQuantityVerification { get; set; }
		public MH_DocumentQuantityVerification CategoryReciptQuantityVerification { get; set; }
		/// <summary>
		/// Both sort keys are nullable, so null can be told apart from an explicit 0.
		/// </summary>
		public int? SortOrder { get; set; }
		public int? CategorySortOrder { get; set; }
	}
}
