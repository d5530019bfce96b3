using Android.OS;
using PL.Lantevan.Ipc.Printer.Callback;
using PL.Lantevan.Ipc.Printer.Model;

namespace zaltelin.Mobile.Printers.Lantevan.Droid.Interface;

/// <summary>
/// Delegates behind IPrinterListener events. Each print job reports either success or an error
/// response.
/// </summary>
public delegate void OnSuccess();
public delegate void OnError(PrinterErrorIpcResponse error);

//IPrinterListener.cs
/// <summary>
/// 打印的回调接口
/// </summary>
public interface IPrinterListener : IPrinterApiCallback
{
	/// <summary>
	/// 成功事件
	/// </summary>
	event OnSuccess OnSuccessEvent;

	/// <summary>
	/// 错误事件
	/// </summary>
	event OnError OnErrorEvent;
}
