/*
 * Contract for opening and closing a connection, with its current state readable through
 * IsConnected.
 */
using zaltelin.Mobile.Payments.eService.Core.Models;

namespace zaltelin.Mobile.Payments.eService.Core.Interfaces.Services;

public interface IConnectionService
{
    bool IsConnected { get; }
    Task<ResponseModel<T>> InitializeAsync<T>() where T : class;
    Task<ResponseModel> CloseAsync();
}
