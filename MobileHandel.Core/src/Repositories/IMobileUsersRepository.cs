using System;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Interfaces.Repositories
{
	/// <summary>
	/// Session lifecycle: OpenNewSession returns the new session id. PingMe and CloseSession take
	/// no id, so they act on the session the implementation holds.
	/// </summary>
	public interface IMobileUsersRepository
	{
		/// <summary>
		/// Metoda służy do rozpoczecia nowej sesji
		/// </summary>
		/// <param name="appGuid">Guid aplikacji</param>
		/// <param name="login">Login użytkownika</param>
		/// <param name="password">Hasło użytkownika</param>
		/// <returns>Identyfikator nowo utworzonej sesji</returns>
		ResponseResult<string> OpenNewSession (string appGuid, string login, string password);

		/// <summary>
		/// Metoda służy do zakończenia sesji
		/// </summary>
		/// <returns>ID zakończonej sesji</returns>
		ResponseResult<string> CloseSession ();

		/// <summary>
		/// Metoda służy do podtrzymywania aktywnej sesji
		/// </summary>
		/// <returns>Data podtrzymania bierzącej sesji</returns>
		ResponseResult<DateTime> PingMe ();
	}
}
