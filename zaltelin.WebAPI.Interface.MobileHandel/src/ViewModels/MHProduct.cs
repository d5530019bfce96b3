/*
 * Product record carrying identity, units, warehouse quantities, VAT data, codes, deliveries,
 * category and sort order, a base price and quantity verification settings per document type.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHProduct
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string FiscalizationName { get; set; }
        public string Unit { get; set; }
        public MH_ProductType Type { get; set; }
        public bool Active { get; set; }
        public int Kind { get; set; }
        /// <summary>
        /// Each extra unit string, UnitAdditionalFirst, UnitAdditionalSecond and MHUnit, has a
        /// decimal conversion property of matching name further down; a conversion not sent stays
        /// 0.
        /// </summary>
        public string UnitAdditionalFirst { get; set; }
        public string UnitAdditionalSecond { get; set; }
        public string MHUnit { get; set; }
        /// <summary>
        /// WarehousesQuantities and ProductDeliveries are lists left null unless filled.
        /// </summary>
        public List<MHQuantityInWarehouse> WarehousesQuantities { get; set; }
        public decimal PackageWeight { get; set; }
        public decimal Vat { get; set; }
        public string VatCode { get; set; }
        public decimal ConversionAdditionalFirst { get; set; }
        public decimal ConversionAdditionalSecond { get; set; }
        public decimal ConversionMHUnit { get; set; }
        public string BarCode { get; set; }
        public string CNCode { get; set; }
        public string PKWiU { get; set; }
        /// <summary>
        /// SortOrder, ProductCategoryId, DefaultMarketingActionId, QuantityRound and
        /// CategorySortOrder are nullable, so null means no value rather than 0.
        /// </summary>
        public int? SortOrder { get; set; }
        public List<MHProductDelivery> ProductDeliveries { get; set; }
        public int? ProductCategoryId { get; set; }
        public int? DefaultMarketingActionId { get; set; }

        /// <summary>
        /// Wymiary
        /// </summary>
        public string Dim01 { get; set; }
        /// <summary>
        /// Dim02 to Dim05 are further free strings of the same kind as Dim01.
        /// </summary>
        public string Dim02 { get; set; }
        public string Dim03 { get; set; }
        public string Dim04 { get; set; }
        public string Dim05 { get; set; }
        /// <summary>
        /// The six verification properties below all use MH_DocumentQuantityVerification: three
        /// apply to the product and three to its category, one each for orders, invoice documents
        /// and receipts, as their summaries state.
        /// </summary>
        public decimal BaseProductPrice { get; set; }

        /// <summary>
        /// Zaokrąglenie ilości
        /// </summary>
        public int? QuantityRound { get; set; }

        /// <summary>
        /// Weryfikacja ilości na zamówieniu
        /// </summary>
        public MH_DocumentQuantityVerification OrderQuantityVerification { get; set; }

        /// <summary>
        /// Weryfikacja ilości na fakturze
        /// </summary>
        public MH_DocumentQuantityVerification InvoiceQuantityVerification { get; set; }

        /// <summary>
        /// Weryfikacja ilości na paragonie
        /// </summary>
        public MH_DocumentQuantityVerification ReciptQuantityVerification { get; set; }

        /// <summary>
        /// Weryfikacja ilości w kategorii towarowej na zamówieniu
        /// </summary>
        public MH_DocumentQuantityVerification CategoryOrderQuantityVerification { get; set; }

        /// <summary>
        /// Weryfikacja ilości w kategorii towarowej na dokumencie fakturowym
        /// </summary>
        public MH_DocumentQuantityVerification CategoryInvoiceQuantityVerification { get; set; }
        /// <summary>
        /// Weryfikacja ilości w kategorii towarowej na paragonie
        /// </summary>
        public MH_DocumentQuantityVerification CategoryReciptQuantityVerification { get; set; }

        /// <summary>
        /// Kolejność
        /// </summary>
        public int? CategorySortOrder { get; set; }
        public bool ChangePriceCategoryPermission { get; set; }
        public bool SplitPayment { get; set; }
 
    }
}
