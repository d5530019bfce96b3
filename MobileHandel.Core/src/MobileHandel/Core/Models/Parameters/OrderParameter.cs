namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>Opens an order: a stored one by its id, or a new one for the contractor.</summary>
    public class OrderParameter
    {
        public int OrderId { get; set; }
        public int ContractorId { get; set; }
    }
}
