using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>What the contractor selector is opened for: its actions, or choosing a contractor for the caller.</summary>
    public class ContractorSelectorOptions
    {
        public SelectorContractorMode Mode { get; set; }
    }
}
