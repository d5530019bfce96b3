/*
 * Optional contact details for sending a receipt; either or both may be null.
 */
namespace zaltelin.Payments.SumUp.Core.Models
{
    public class ReceiptInfo
    {
        public string? Phone { get; set; }
        public string? Email { get; set; }
    }
}
