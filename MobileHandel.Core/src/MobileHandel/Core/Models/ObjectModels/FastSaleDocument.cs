/*
 * Holds a fast sale as plain data: the receipt's number, total and lines, the payment it was
 * registered under, a GPS position with its accuracy and update time, and dates. It has no
 * behaviour, so callers fill and read every member.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A fast sale's fiscal receipt, kept with ToSend set until the server has it.</summary>
    public class FastSaleDocument : BaseDocumentModel
    {
        public string DocumentGUID { get; set; }
        public decimal TotalValue { get; set; }
        public string NIP { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new document has no null Positions.
        /// </summary>
        public List<FastSalePosition> Positions { get; set; } = new List<FastSalePosition>();
        public string ReciptNo { get; set; }
        public Guid HandelPaymentGUID { get; set; }
        public DateTime SaleDate { get; set; }
        /// <summary>
        /// Hides the base model's TaskId with a nullable one, so code that reads through a
        /// BaseDocumentModel reference sees the base member, not this one.
        /// </summary>
        public new int? TaskId { get; set; }
        public DateTime ConfirmDate { get; set; }
        public decimal GPSLatitude { get; set; }
        public decimal GPSLongitude { get; set; }
        public decimal GPSAccuracy { get; set; }
        public DateTime GPSUpdateDate { get; set; }
        public string Code { get; set; }
        public MH_PaymentRegistryType PaymentRegistryType { get; set; }
        public int PaymentRegisterId { get; set; }
        public bool ToSend { get; set; }
    }
}
