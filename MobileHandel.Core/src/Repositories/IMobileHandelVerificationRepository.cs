using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models;
namespace MobileHandel.Core.Interfaces.Repositories
{
	/// <summary>
	/// Interfejs <see cref="IMobileHandelVerificationRepository"/> przedstawia operacje związane z aplikacją
	/// </summary>
	public interface IMobileHandelVerificationRepository
	{
		/// <summary>
		/// Metoda służy do sprawdzania czy dana wersja aplikacji może być używana
		/// </summary>
		/// <param name="appVersion">Wersja aplikacji MobileHandel zainstalowana na urządzeniu</param>
		/// <returns>Informacja czy wersja aplikacji jest wspierana</returns>
		ResponseResult<MHAppVersions> ValidateMobileVersion (int appVersion);
	}
}
