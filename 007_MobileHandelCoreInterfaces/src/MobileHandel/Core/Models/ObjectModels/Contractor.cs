namespace MobileHandel.Core.Models.ObjectModels
{
    public class Contractor : BaseContractorModel
    {
        public string Name { get; set; }

        public ContractorAddress Address { get; set; }
    }
}
