/*
 * Sends the merchant's default settings that are marked to send and clears the mark only after the
 * server accepts them. The settings are read from the adapter, mapped and sent; false comes back
 * when nothing is queued, the call fails or the server answers false.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Services;

namespace MobileHandel.Core.Services
{
    /// <summary>Sends the merchant's default settings that are marked to send.</summary>
    public class DefaultSettingsService : IDefaultSettingsService
    {
        private readonly IDefaultSettingsDataAdapter defaultSettingsDataAdapter;
        private readonly IDefaultSettingsMapper defaultSettingsMapper;
        private readonly IMobileHandelRepository mobileHandelRepository;

        public DefaultSettingsService(IDefaultSettingsDataAdapter defaultSettingsDataAdapter, IDefaultSettingsMapper defaultSettingsMapper, IMobileHandelRepository mobileHandelRepository)
        {
            this.defaultSettingsDataAdapter = defaultSettingsDataAdapter;
            this.defaultSettingsMapper = defaultSettingsMapper;
            this.mobileHandelRepository = mobileHandelRepository;
        }

        public async Task<bool> SendSettings()
        {
            var settings = defaultSettingsDataAdapter.GetToSendSettings().Model;
            if (settings == null)
                return false;
            var result = await mobileHandelRepository.SendDefaultSettingsForMerchant(defaultSettingsMapper.Map(settings));
            // A failed call and a false answer both leave IsToSend set, so the next call sends the
            // same settings again.
            if (!result.IsSucceed || !result.Value)
                return false;
            settings.IsToSend = false;
            // The result is whether the cleared flag was stored, not only whether the send worked.
            return defaultSettingsDataAdapter.InsertOrUpdate(settings).IsCorrect;
        }
    }
}
