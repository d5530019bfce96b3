/*
 * Carries a quick sale with its positions, payment registry and GPS data. MHFastSalePosition holds
 * each line's product, price, quantity and value, and nothing here computes Value or TotalValue.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
	public class MHFastSaleDocument
	{
		/// <summary>
		/// Id starts at 0, and DocumentGUID, NIP and ReciptNo start as empty strings, so they are
		/// not null on a new instance. Positions and Code have no initializer and start null, and
		/// DocumentGUID is a string, unlike the Guid-typed HandelPaymentGUID.
		/// </summary>
		public int Id { get; set; } = 0;
		public string DocumentGUID { get; set; } = string.Empty;
		public Decimal TotalValue { get; set; }
		public String NIP { get; set; } = string.Empty;
		public List<MHFastSalePosition> Positions { get; set; }
		public String ReciptNo { get; set; } = string.Empty;
		public Guid HandelPaymentGUID { get; set; }
		public DateTime SaleDate { get; set; }
		public Nullable<int> TaskId { get; set; }
		public DateTime ConfirmDate { get; set; }
		public Decimal GPSLatitude { get; set; }
		public Decimal GPSLongitude { get; set; }
		public Decimal GPSAccuracy { get; set; }
		public DateTime GPSUpdateDate { get; set; }
		public Nullable<DateTime> IssueDate { get; set; }
		public Nullable<DateTime> PaymentDate { get; set; }
		public String Code { get; set; }
		public MH_PaymentRegistryType PaymentRegistryType { get; set; }
		public Int32 PaymentRegisterId { get; set; }
	}

	public class MHFastSalePosition
	{
		public string Code { get; set; }
		public string Name { get; set; }
		public string UnitOfMeasurement { get; set; }
		public int ProductId { get; set; }
		public int LP { get; set; }
		public decimal Price { get; set; }
		public decimal Quantity { get; set; }
		public decimal Value { get; set; }
	}
}
