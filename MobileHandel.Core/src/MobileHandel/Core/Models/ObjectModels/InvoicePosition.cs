namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A position of an invoice: with the base position's members, what the invoice positions' list
    /// shows and edits on a row (free goods and promotions, the reason of a price below the minimum,
    /// the deliveries and warehouses the quantity is taken from).
    /// </summary>
    public class InvoicePosition : BaseDocumentItemModel
    {
        public int InvoiceId { get; set; }
        /// <summary>The order's position this one invoices, for an invoice issued for an order.</summary>
        public Guid? OrderPositionGuid { get; set; }


        /// <summary>The position's own identifier, that its free goods name as their base position.</summary>
        public Guid Guid { get => PositionGuid; set => PositionGuid = value; }
        public int? MarketingActionId { get; set; }
        public string MarketingActionCode { get; set; }
        public bool MarketingActionManualChanged { get; set; }
        public bool IsPromotion { get; set; }
        public List<PromotionDocumentItem> Promotions { get; set; } = new List<PromotionDocumentItem>();
        /// <summary>The free quantity that the position's marketing action gives.</summary>
        public decimal PromotionalQuantity { get; set; }
        public decimal TotalQuantity => Quantity + PromotionalQuantity;
        public bool IsPriceError { get; set; }
        public bool PriceBelowMinimum { get; set; }
        public string CustomPriceReason { get; set; }
        public string PriceBelowMinimumReasonCode { get; set; }
        public int? PriceBelowMinimumRegulationId { get; set; }
        public PriceBelowMinimumReason PriceBelowMinimumRegulation { get; set; }
        /// <summary>The back office's discount included in the list price, in percent.</summary>
        public decimal DiscountHMF { get; set; }
        public decimal DiscountPercentage { get; set; }
        public decimal CollectivePackagingQuantity { get; set; }
        /// <summary>The most the position may take, when something limits it (null: no limit).</summary>
        public decimal? MaxQuantity { get; set; }
        public bool RestrictToVehicleWarehouses { get; set; }
        public bool VehicleWarehouseQuantityBoosted { get; set; }

        /// <summary>Unit prices and values with and without the position's discount.</summary>
        public decimal ProductPriceNetWithDiscount => PriceNet;
        public decimal ProductPriceGrossWithDiscount => PriceGross;
        public decimal TotalValueNet => Math.Round(ProductPriceNet * Quantity, 2, MidpointRounding.AwayFromZero);
        public decimal TotalValueWithVat => Math.Round(ProductPriceGross * Quantity, 2, MidpointRounding.AwayFromZero);
        public decimal TotalValueNetWithDiscount => ValueNet;
        public decimal TotalValueWithVatAndDiscount => ValueGross;

        public List<InvoiceProductDeliveryItem> ProductDeliveries { get; set; }
        public List<InvoiceProductDeliveryItem> SelectedDeliveries { get; set; }
        public List<InvoiceProductQuantityItem> WarehousesQuantities { get; set; }
        public List<InvoiceProductQuantityItem> SelectedWarehousesQuantities { get; set; }

        /// <summary>
        /// Makes this position the free goods of the base position: the same product and VAT rate, the
        /// base position's action, tied to it by its identifier.
        /// </summary>
        public void GetGratisOrderItem(InvoicePosition basePosition, List<InvoicePosition> positions)
        {
            Product = basePosition.Product;
            ProductId = basePosition.ProductId;
            ProductName = basePosition.ProductName;
            ProductCode = basePosition.ProductCode;
            PositionName = basePosition.PositionName;
            Unit = basePosition.Unit;
            Vat = basePosition.Vat;
            InvoiceId = basePosition.InvoiceId;
            MarketingAction = basePosition.MarketingAction;
            MarketingActionId = basePosition.MarketingActionId;
            MarketingActionCode = basePosition.MarketingActionCode;
            BasePositionGuid = basePosition.Guid;
            IsGratis = true;
        }
    }
}
