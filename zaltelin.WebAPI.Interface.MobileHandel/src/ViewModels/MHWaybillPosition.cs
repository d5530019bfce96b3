/*
 * Holds one waybill line tied to its waybill by WaybillId and to a task by TaskGuid, with an
 * optional source document and target warehouse. It keeps separate quantities from the order, to
 * load, processed and available to unload, with SequenceNo giving line order; nothing here relates
 * these quantities to one another.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHWaybillPosition
    {
        public int Id { get; set; }

        public int WaybillId { get; set; }

        public Guid TaskGuid { get; set; }

        public int? RelatedTaskId { get; set; }

        public int? SourceDocumentId { get; set; }

        public int? SourceDocumentType { get; set; }

        public int PositionKind { get; set; }

        public int ProductId { get; set; }

        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        public string UnitOfMeasurement { get; set; }

        public decimal QuantityFromOrder { get; set; }

        public decimal QuantityToLoad { get; set; }

        public decimal QuantityProcessed { get; set; }

        public decimal AvailableUnloadQuantity { get; set; }

        public int? TargetWarehouseId { get; set; }

        public int SequenceNo { get; set; }

        public string SourceDocumentCode { get; set; }
    }
}
