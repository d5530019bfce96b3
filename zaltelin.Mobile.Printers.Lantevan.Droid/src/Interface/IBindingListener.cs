using Android.OS;
using PL.Lantevan.Ipc.Bridge;

namespace zaltelin.Mobile.Printers.Lantevan.Droid.Interface;

/// <summary>
/// Delegates behind IBindingListener events. The binder passed on bind is the connected service
/// handle.
/// </summary>
public delegate void OnBindDelegate(IBinder service);
public delegate void OnUnBindDelegate();
/// <summary>
/// Not referenced by either listener interface.
/// </summary>
public delegate IBinder AsBinder();

//IBindingListener.cs
/// <summary>
/// bindService的回调接口
/// </summary>
public interface IBindingListener : IBindCallback
{
	/// <summary>
	/// 成功绑定事件
	/// </summary>
	event OnBindDelegate OnBindEvent;

	/// <summary>
	/// 解除绑定事件
	/// </summary>
	event OnUnBindDelegate OnUnBindEvent;
}
