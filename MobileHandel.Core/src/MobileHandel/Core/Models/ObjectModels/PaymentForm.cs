namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A form of payment (cash, transfer) and the days until payment that it gives.</summary>
    public class PaymentForm : BaseModel
    {
        public string Name { get; set; }
        public int Days { get; set; }

        public override string ToString() => Name;
    }
}
