using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Services
{
    /// <summary>A product's quantities are shown with its decimal places (the settings' when it has none).</summary>
    public class QuantityFormatService : IQuantityFormatService
    {
        private readonly IPreferencesService preferencesService;

        public QuantityFormatService(IPreferencesService preferencesService)
        {
            this.preferencesService = preferencesService;
        }

        public string GetFormat(Product product)
        {
            var places = product?.QuantityRound ?? preferencesService.QuantityRound;
            return places > 0 ? "0." + new string('#', places) : "0";
        }
    }
}
