/*
 * Stored Realm record holding one contractor address as one string.
 */
namespace MobileHandel.Core.Models.ObjectModels
{
    public class ContractorAddress : BaseModel
    {
        public string FullAddress { get; set; }
    }
}
