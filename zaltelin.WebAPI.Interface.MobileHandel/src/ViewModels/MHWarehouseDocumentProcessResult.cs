/*
 * Result of processing warehouse documents: document ids and related document ids, plus lists of
 * warehouse quantities, deliveries and order reservations.
 */
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHWarehouseDocumentProcessResult
    {
        /// <summary>
        /// Every list starts empty, so callers can add to it or enumerate it at once; the public
        /// setters can still replace a list with null.
        /// </summary>
        public MHWarehouseDocumentProcessResult()
        {
            DocumentIds = new List<int>();
            RelatedDocumentIds = new List<int>();
            WarehouseQuantities = new List<MHQuantityInWarehouse>();
            ProductDeliveries = new List<MHProductDelivery>();
            OrderReservations = new List<MHQuantitativeReservation>();
        }

        public List<int> DocumentIds { get; set; }
        public List<int> RelatedDocumentIds { get; set; }
        public List<MHQuantityInWarehouse> WarehouseQuantities { get; set; }
        public List<MHProductDelivery> ProductDeliveries { get; set; }
        public List<MHQuantitativeReservation> OrderReservations { get; set; }
    }
}
