using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>What the product picker is opened with: the document's contractor, prices and the positions it already holds.</summary>
    public class SelectProductsOptions
    {
        public AdapterModes AdapterMode { get; set; }
        public BaseContractorModel Contractor { get; set; }
        public bool GrossPrices { get; set; }
        public MH_PriceType PriceType { get; set; }
        public int PriceListId { get; set; }
        public List<OrderItem> PassedOrderItems { get; set; }
        public List<ReciptItem> PassedReciptItems { get; set; }
    }
}
