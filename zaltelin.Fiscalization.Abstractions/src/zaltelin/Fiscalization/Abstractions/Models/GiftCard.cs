/*
 * Card number and value passed to PrintGiftCard.
 */
namespace zaltelin.Fiscalization.Abstractions.Models
{
    public class GiftCard
    {
        public string CardNumber { get; set; }
        public decimal Value { get; set; }
    }
}
