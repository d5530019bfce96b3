/*
 * Describes one delivery of a product held in a warehouse, with its stock, price and date. The
 * delivery is given by Id, an integer DeliveryNumber and a string DeliveryCode, and the warehouse
 * by both WarehouseId and WarehouseCode.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHProductDelivery
    {
        /// <summary>
        /// Id obiektu.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Kod.
        /// </summary>
        public int DeliveryNumber { get; set; }

        public int ProductId { get; set; }

        /// <summary>
        /// Status dostawy.
        /// </summary>
        public bool IsDelivery { get; set; }

        /// <summary>
        /// Stock is decimal, so fractional quantities pass through unchanged.
        /// </summary>
        public decimal Stock { get; set; }

        public decimal Price { get; set; }

        public DateTime Date { get; set; }
        public string DeliveryCode { get; set; }
        public string SupplierCode { get; set; }
        public string WarehouseCode { get; set; }

        public int WarehouseId { get; set; }
        public int WarehouseValidity { get; set; }
    }
}
