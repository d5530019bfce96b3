using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models.RealmModels
{
    public class Order : BaseDocumentModel
    {
        public Order()
        {
        }

        /// <summary>
        /// A new order made from another (copying it): the same customer, prices, payment, delivery
        /// and document type, no positions yet, issued now and not sent.
        /// </summary>
        public Order(Order source)
        {
            ContractorId = source.ContractorId;
            Customer = source.Customer;
            PriceType = source.PriceType;
            PriceListId = source.PriceListId;
            ShowGrossPrices = source.ShowGrossPrices;
            Discount = source.Discount;
            Comment = source.Comment;
            PaymentForm = source.PaymentForm;
            PaymentDate = source.PaymentDate;
            VisitActionType = source.VisitActionType;
            DeliveryDate = source.DeliveryDate;
            DeliveryAddressId = source.DeliveryAddressId;
            DeliveryAddress = source.DeliveryAddress;
            SchemaDocumentType = source.SchemaDocumentType;
            IssueDate = DateTime.Now;
            DocumentStatus = DocumentStatus.NotSent;
        }

        public List<OrderItem> Positions { get; set; } = new List<OrderItem>();
        public DateTime? DeliveryDate { get; set; }
        public bool IsSettled { get; set; }
        public int? DeliveryAddressId { get; set; }
        public DeliveryAddress DeliveryAddress { get; set; }
        public SchemaDocumentTypeModel SchemaDocumentType { get; set; }
        public List<DocumentRelations> Relations { get; set; } = new List<DocumentRelations>();
        public List<DimensionExtended> Dimensions { get; set; } = new List<DimensionExtended>();
        public string SearchString { get; set; }

        // The archive reads the positions, the customer and the totals under these names.
        public List<OrderItem> OrderItemsList { get => Positions; set => Positions = value; }
        public int BuyerId => ContractorId;
        public Buyer Buyer => Customer;
        public PaymentForm PickedPaymentForm { get => PaymentForm; set => PaymentForm = value; }
        public decimal NetSumWithDiscount => NetValue;
        public decimal VatSumWithDiscount => VatValue;
        public decimal GrossSumWithDiscount => GrossValue;

        /// <summary>
        /// Copies the positions as new ones; positions of a sent order keep the position they were
        /// copied from as their base. The order's totals are then those of its positions.
        /// </summary>
        public void CopyOrderItems(List<OrderItem> items, DocumentStatus sourceStatus)
        {
            foreach (var item in items)
            {
                var copy = (OrderItem)item.MemberwiseCopy();
                copy.Id = 0;
                copy.OrderId = Id;
                copy.PositionGuid = System.Guid.NewGuid();
                copy.BasePositionGuid = sourceStatus == DocumentStatus.Sended ? item.PositionGuid : null;
                Positions.Add(copy);
            }
            CalculateSums();
        }

        /// <summary>The own fields the document type has now, each with the value the other document gave it.</summary>
        public void CopyDimensions(List<DimensionExtended> source, List<DimensionModel> current)
            => Dimensions = (current ?? new List<DimensionModel>())
                .Select(d => new DimensionExtended { Type = d.Type, DimensionCode = d.DimensionCode, DimensionName = d.DimensionName, IsRequired = d.IsRequired, DimensionNo = d.DimensionNo, DocumentType = d.DocumentType, DocumentGuid = HMGuid, Value = source?.FirstOrDefault(s => s.DimensionCode == d.DimensionCode)?.Value })
                .ToList();

        /// <summary>Whether the document type's own fields are no longer those the order has.</summary>
        public bool IsDiffrentDim(List<DimensionModel> current)
            => !(current ?? new List<DimensionModel>()).Select(d => d.DimensionCode).OrderBy(c => c).SequenceEqual((Dimensions ?? new List<DimensionExtended>()).Select(d => d.DimensionCode).OrderBy(c => c));

        public void RefreshDimensions(List<DimensionModel> current) => CopyDimensions(Dimensions, current);

        /// <summary>The text the archive's search looks in: the number and the customer's name.</summary>
        public void ReloadSearchString() => SearchString = $"{Number} {Customer?.Name}".Trim().ToLowerInvariant();

        /// <summary>
        /// The totals from the positions, rate by rate: from the gross values when the order shows
        /// gross prices, else from the net values, VAT rounded to the grosz per rate.
        /// </summary>
        public void CalculateSums()
        {
            decimal net = 0m, vat = 0m;
            foreach (var rate in Positions.GroupBy(p => p.Vat))
            {
                var rateNet = ShowGrossPrices ? Math.Round(rate.Sum(p => p.ValueGross) * 100m / (100m + rate.Key), 2, MidpointRounding.AwayFromZero) : rate.Sum(p => p.ValueNet);
                var rateVat = ShowGrossPrices ? rate.Sum(p => p.ValueGross) - rateNet : Math.Round(rateNet * rate.Key / 100m, 2, MidpointRounding.AwayFromZero);
                net += rateNet;
                vat += rateVat;
            }
            (NetValue, VatValue, GrossValue) = (net, vat, net + vat);
        }
    }
}
