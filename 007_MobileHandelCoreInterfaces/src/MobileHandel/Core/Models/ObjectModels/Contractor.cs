namespace MobileHandel.Core.Models.ObjectModels
{
    public class Contractor : BaseContractorModel
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string NIP { get; set; }

        public ContractorAddress Address { get; set; }
    }
}
