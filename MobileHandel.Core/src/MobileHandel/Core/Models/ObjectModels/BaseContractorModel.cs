using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Models.ObjectModels
{
    public class BaseContractorModel : BaseModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Nip { get; set; }
        public bool IsNew { get; set; }
        public bool IsToUpdate { get; set; }
        public Enums.ContractorSendStatus ContractorSendStatus { get; set; }
        /// <summary>The buyer the contractor's documents are paid by (0: himself).</summary>
        public int BuyerId { get; set; }

        /// <summary>The contractor these data are of: itself, or one made of them.</summary>
        public Contractor GetContractor() => this as Contractor ?? new Contractor { Id = Id, Name = Name, Nip = Nip };
    }
}
