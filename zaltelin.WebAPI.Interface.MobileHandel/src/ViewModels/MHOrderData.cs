/*
 * Response shape for GetDataForPrintOrder, per its summary: order header values such as code,
 * issue date, gross value, trader names and canceled flag, plus its print positions and a
 * KSeFDocumentQRLink string.
 */
using System;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Response GetDataForPrintOrder
    /// </summary>
    public class MHOrderData
    {
        public int Id { get; set; }
        public Guid HMGuid { get; set; }
        public string Code { get; set; }
        public DateTime IssueDate { get; set; }
        public decimal GrossValue { get; set; }
        public string TraderName { get; set; }
        public string TraderSurname { get; set; }
        public string SendBy { get; set; }
        public string MainTrader { get; set; }
        public bool Canceled { get; set; }
        public List<MHOrderPositionData> Positions { get; set; }
        public string KSeFDocumentQRLink { get; set; }
    }
}
