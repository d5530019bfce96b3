/*
 * Print data for one order line: position number, product id, gross price and a ReasonMinimumPrice
 * text, identified by both an int Id and a Guid.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Response GetDataForPrintOrder
    /// </summary>
    public class MHOrderPositionData
    {
        public int Id { get; set; }
        public Guid Guid { get; set; }
        public int No { get; set; }
        public int ProductId { get; set; }
        public decimal GrossPrice { get; set; }
        public string ReasonMinimumPrice { get; set; }
    }
}
