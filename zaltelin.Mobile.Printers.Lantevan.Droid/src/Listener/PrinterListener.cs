/*
 * Relays print results from the IPC printer callback to C# events, so callers subscribe to
 * OnSuccessEvent or OnErrorEvent. A result that arrives while no handler is subscribed is dropped
 * by the null-conditional invoke.
 */
using Android.OS;
using zaltelin.Mobile.Printers.Lantevan.Droid.Interface;
using PL.Lantevan.Ipc.Printer.Callback;
using PL.Lantevan.Ipc.Printer.Model;
using IJavaObject = Android.Runtime.IJavaObject;
using IJavaPeerable = Java.Interop.IJavaPeerable;

namespace zaltelin.Mobile.Printers.Lantevan.Droid.Listener;

/// <summary>
/// Inheriting IPrinterApiCallback.Stub lets this object be passed to the printer API as its
/// callback; the overrides below receive those calls.
/// </summary>
public class PrinterListener : IPrinterApiCallback.Stub, IPrinterListener
{
    /// <summary>
    /// 错误
    /// </summary>
    public event OnError OnErrorEvent;

    /// <summary>
    /// 成功
    /// </summary>
    public event OnSuccess OnSuccessEvent;

    /// <summary>
    /// 打印失败
    /// </summary>
    /// <param name="error"></param>
    public override void OnError(PrinterErrorIpcResponse error) => OnErrorEvent?.Invoke(error);

    /// <summary>
    /// 打印成功
    /// </summary>
    public override void OnSuccess() => OnSuccessEvent?.Invoke();
}
