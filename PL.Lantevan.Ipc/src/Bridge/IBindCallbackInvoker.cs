/*
 * Connects C# and a Java BindCallback in both directions. OnBind and OnUnBind call the Java
 * object's abstract methods through JNI. The static n_ methods are native entry points that Java
 * can call: each looks up the managed IBindCallback for the Java this and invokes the same method
 * on it. The handler getters create the delegates for those entry points on first request and
 * cache them in static fields shared by all instances.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Bridge
{
	[Register("pl/lantevan/ipc/bridge/BindCallback", DoNotGenerateAcw = true)]
	internal class IBindCallbackInvoker : global::Java.Lang.Object, IBindCallback
	{
		/// <summary>
		/// Null until the matching handler getter first runs; afterwards that getter returns this
		/// same delegate.
		/// </summary>
		static Delegate cb_onBind_OnBind_Landroid_os_IBinder__V;
		static Delegate cb_onUnBind_OnUnBind_V;

		static readonly JniPeerMembers _members_pl_lantevan_ipc_bridge_BindCallback = new XAPeerMembers("pl/lantevan/ipc/bridge/BindCallback", typeof(IBindCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members_pl_lantevan_ipc_bridge_BindCallback.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members_pl_lantevan_ipc_bridge_BindCallback; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_pl_lantevan_ipc_bridge_BindCallback.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members_pl_lantevan_ipc_bridge_BindCallback.ManagedPeerType; }
		}

		public IBindCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		static Delegate GetOnBind_Landroid_os_IBinder_Handler()
		{
			if (cb_onBind_OnBind_Landroid_os_IBinder__V == null)
				cb_onBind_OnBind_Landroid_os_IBinder__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnBind_Landroid_os_IBinder_));
			return cb_onBind_OnBind_Landroid_os_IBinder__V;
		}

		static void n_OnBind_Landroid_os_IBinder_(IntPtr jnienv, IntPtr native__this, IntPtr native_service)
		{
			// DoNotTransfer because these references belong to the calling native frame, so the
			// wrappers must not delete them.
			var __this = global::Java.Lang.Object.GetObject<IBindCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var service = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (native_service, JniHandleOwnership.DoNotTransfer);
			__this.OnBind (service);
		}

		public unsafe void OnBind(global::Android.OS.IBinder service)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null service is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				_members_pl_lantevan_ipc_bridge_BindCallback.InstanceMethods.InvokeAbstractVoidMethod ("onBind.(Landroid/os/IBinder;)V", this, __args);
			} finally {
				// Prevents service from being collected, and its handle released, while Java is
				// still using that handle.
				global::System.GC.KeepAlive (service);
			}
		}

		static Delegate GetOnUnBindHandler()
		{
			if (cb_onUnBind_OnUnBind_V == null)
				cb_onUnBind_OnUnBind_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnUnBind));
			return cb_onUnBind_OnUnBind_V;
		}

		static void n_OnUnBind(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IBindCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnUnBind ();
		}

		public unsafe void OnUnBind()
		{
			// No arguments, so there is nothing to marshal or keep alive.
			_members_pl_lantevan_ipc_bridge_BindCallback.InstanceMethods.InvokeAbstractVoidMethod ("onUnBind.()V", this, null);
		}
	}
}
