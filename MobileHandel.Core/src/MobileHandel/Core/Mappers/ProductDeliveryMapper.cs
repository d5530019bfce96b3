/*
 * Moves delivery data through three stages: web API deliveries become stored ProductDelivery
 * records, those become sorted rows of one of three row types, and rows become delivery
 * reservations. The private Rows, Row and Reservation helpers hold the shared logic, so the public
 * variants differ only in the row type they create or read.
 */
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// A product's deliveries: from the web API to the store, as the rows a document's position
    /// takes from (deliveries first, in the warehouses' order), and what a position took as the
    /// back office's delivery reservations.
    /// </summary>
    public class ProductDeliveryMapper : IProductDeliveryMapper
    {
        public List<ProductDeliveryItem> Map(List<ProductDelivery> list) => Rows(list, Map);

        public ProductDeliveryItem Map(ProductDelivery delivery) => Row<ProductDeliveryItem>(delivery);

        public List<ProductDelivery> Map(List<MHProductDelivery> productDeliveries) => productDeliveries?.Select(Map).ToList();

        /// <summary>
        /// The server's DeliveryCode is stored as Code, and Row copies it back out as DeliveryCode.
        /// </summary>
        public ProductDelivery Map(MHProductDelivery model)
            => model == null ? null : new ProductDelivery
            {
                Id = model.Id, ProductId = model.ProductId, Code = model.DeliveryCode, DeliveryNumber = model.DeliveryNumber, IsDelivery = model.IsDelivery,
                Stock = model.Stock, WarehouseId = model.WarehouseId, WarehouseCode = model.WarehouseCode, WarehouseValidity = model.WarehouseValidity
            };

        public List<MHDeliveryReservation> Map(List<ProductDeliveryItem> productDeliveries) => productDeliveries?.Select(Map).ToList();

        public MHDeliveryReservation Map(ProductDeliveryItem position) => Reservation(position);

        public List<ReciptProductDeliveryItem> MapRecipt(List<ProductDelivery> list) => Rows(list, MapRecipt);

        public ReciptProductDeliveryItem MapRecipt(ProductDelivery delivery) => Row<ReciptProductDeliveryItem>(delivery);

        public List<MHDeliveryReservation> MapRecipt(List<ReciptProductDeliveryItem> productDeliveries) => productDeliveries?.Select(MapRecipt).ToList();

        public MHDeliveryReservation MapRecipt(ReciptProductDeliveryItem position) => Reservation(position);

        public List<InvoiceProductDeliveryItem> MapInvoice(List<ProductDelivery> list) => Rows(list, MapInvoice);

        public InvoiceProductDeliveryItem MapInvoice(ProductDelivery delivery) => Row<InvoiceProductDeliveryItem>(delivery);

        public List<MHDeliveryReservation> MapRecipt(List<InvoiceProductDeliveryItem> productDeliveries) => productDeliveries?.Select(MapRecipt).ToList();

        public MHDeliveryReservation MapRecipt(InvoiceProductDeliveryItem position) => Reservation(position);

        /// <summary>
        /// Sorts by WarehouseValidity ascending, then deliveries before non-deliveries (true sorts
        /// after false, hence descending), then DeliveryNumber ascending. E.g. (2, delivery), (1,
        /// non-delivery), (1, delivery #7), (1, delivery #3) come out as #3, #7, the non-delivery
        /// at 1, then the one at 2. A null list gives null.
        /// </summary>
        private static List<T> Rows<T>(List<ProductDelivery> list, Func<ProductDelivery, T> map)
            => list?.OrderBy(d => d.WarehouseValidity).ThenByDescending(d => d.IsDelivery).ThenBy(d => d.DeliveryNumber).Select(map).ToList();

        /// <summary>
        /// The new() constraint lets one helper build any of the three row types. Quantity is left
        /// at its default here, and Reservation later sends whatever Quantity the row then holds.
        /// </summary>
        private static T Row<T>(ProductDelivery delivery) where T : BaseProductDeliveryItem, new()
            => delivery == null ? null : new T
            {
                DeliveryId = delivery.Id, DeliveryNumber = delivery.DeliveryNumber, DeliveryCode = delivery.Code, ProductId = delivery.ProductId,
                WarehouseId = delivery.WarehouseId, IsDelivery = delivery.IsDelivery, Stock = delivery.Stock
            };

        /// <summary>
        /// Reads only the shared base type, so all three row types become reservations the same
        /// way; a null row gives a null reservation.
        /// </summary>
        private static MHDeliveryReservation Reservation(BaseProductDeliveryItem position)
            => position == null ? null : new MHDeliveryReservation
            {
                DeliveryId = position.DeliveryId, DeliveryNumber = position.DeliveryNumber, DeliveryCode = position.DeliveryCode,
                ProductId = position.ProductId, WarehouseId = position.WarehouseId, Quantity = position.Quantity
            };
    }
}
