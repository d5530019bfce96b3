using Android.OS;
using zaltelin.Mobile.Printers.Lantevan.Droid.Interface;
using Java.Lang;
using PL.Lantevan.Ipc.Bridge;
using IJavaObject = Android.Runtime.IJavaObject;
using IJavaPeerable = Java.Interop.IJavaPeerable;

namespace zaltelin.Mobile.Printers.Lantevan.Droid.Listener;

/// <summary>
/// 用于接收事件的bindService Callback
/// </summary>
public class BindingListener : Java.Lang.Object, IBindingListener
{
    /// <summary>
    /// bindService成功事件
    /// </summary>
    public event OnBindDelegate OnBindEvent;

    /// <summary>
    /// bindService未成功事件
    /// </summary>
    public event OnUnBindDelegate OnUnBindEvent;

    /// <summary>
    /// bindService成功
    /// </summary>
    /// <param name="service"></param>
    public void OnBind(IBinder service) => OnBindEvent?.Invoke(service);

    /// <summary>
    /// bindService没成功
    /// </summary>
    public void OnUnBind() => OnUnBindEvent?.Invoke();
}
