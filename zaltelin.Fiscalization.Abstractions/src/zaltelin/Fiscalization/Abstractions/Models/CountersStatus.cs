/*
 * Counters returned after printing a receipt or invoice, including the last receipt number.
 */
namespace zaltelin.Fiscalization.Abstractions.Models
{
    public class CountersStatus
    {
        public int LastReceiptNumber { get; set; }
        public string IdentificationNumber { get; set; }

    }
}
