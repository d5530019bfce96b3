using System.Threading.Tasks;

namespace MobileHandel.Core.Interfaces.Services
{
    /// <summary>
    /// The bool result reports whether the settings were sent.
    /// </summary>
    public interface IDefaultSettingsService
    {
        /// <summary>
        /// Metoda przeznaczona do wysyłania domyślnych ustawień dokumentów sprzedażowych do serwera Sfera
        /// </summary>
        Task<bool> SendSettings();
    }
}
