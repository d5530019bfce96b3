using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Price list as the web API sends it for synchronization; its elements are fetched page by
    /// page with its Id.
    /// </summary>
    public class MHPriceList
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public MH_TypeOfPriceList Type { get; set; }
    }
}
