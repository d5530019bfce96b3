/*
 * Result envelopes with a success flag, a message and an optional error. The generic form also
 * carries an optional value.
 */
namespace zaltelin.Mobile.Payments.eService.Core.Models;

public record ResponseModel<T>(bool Succeed, string Message, T? Value = default, string? Error = default);

public record ResponseModel(bool Succeed, string Message, string? Error = default);
