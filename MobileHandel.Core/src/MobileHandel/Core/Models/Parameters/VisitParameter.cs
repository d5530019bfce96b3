using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>Opens the visit screen at a contractor, listing his orders or his trade actions.</summary>
    public class VisitParameter
    {
        public int ContractorId { get; set; }
        public VisitViewMode VisitViewMode { get; set; }
    }
}
