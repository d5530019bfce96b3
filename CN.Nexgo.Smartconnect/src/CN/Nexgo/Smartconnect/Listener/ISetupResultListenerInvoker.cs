/*
 * Bridges a Java listener that reports a setup result as an int, in both directions. Managed calls
 * to OnSetupResult put the value into a one-slot stack buffer and invoke the abstract Java method
 * by its signature. When Java calls the method, the delegate cached by GetOnSetupResult_IHandler
 * reaches n_OnSetupResult_I, which resolves the managed peer and passes the int on unchanged.
 * AsBinder uses its own table for android/os/IInterface.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Listener {
	/// <summary>
	/// DoNotGenerateAcw: this type only wraps Java objects that already exist and gets no Java
	/// class of its own.
	/// </summary>
	[global::Android.Runtime.Register ("cn/nexgo/smartconnect/listener/ISetupResultListener", DoNotGenerateAcw=true)]
	internal class ISetupResultListenerInvoker : global::Java.Lang.Object, global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener {

		/// <summary>
		/// Shared table for the setup listener interface, used by the outbound call and by the peer
		/// properties below.
		/// </summary>
		static readonly JniPeerMembers _members_cn_nexgo_smartconnect_listener_ISetupResultListener = new XAPeerMembers ("cn/nexgo/smartconnect/listener/ISetupResultListener", typeof (ISetupResultListenerInvoker));
		static IntPtr java_class_ref {
			get {
				return _members_cn_nexgo_smartconnect_listener_ISetupResultListener.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_cn_nexgo_smartconnect_listener_ISetupResultListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_cn_nexgo_smartconnect_listener_ISetupResultListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_cn_nexgo_smartconnect_listener_ISetupResultListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing reference; transfer says whether ownership of a local reference passes
		/// to this object.
		/// </summary>
		public ISetupResultListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Holds the delegate for Java calls to onSetupResult once it is created; null before then.
		/// </summary>
		static Delegate? cb_onSetupResult_OnSetupResult_I_V;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request only, then keeps returning the cached one.
		/// </summary>
		static Delegate GetOnSetupResult_IHandler ()
		{
			if (cb_onSetupResult_OnSetupResult_I_V == null)
				cb_onSetupResult_OnSetupResult_I_V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnSetupResult_I);
			return cb_onSetupResult_OnSetupResult_I_V;
		}

		/// <summary>
		/// The int arrives as a plain Java int, so only the this pointer needs resolving, without
		/// taking ownership of it.
		/// </summary>
		static void n_OnSetupResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetupResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// No GC.KeepAlive is needed here, because the argument is an int passed by value and not a
		/// Java object handle.
		/// </summary>
		public unsafe void OnSetupResult (int p0)
		{
			const string __id = "onSetupResult.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			// The value is placed as a JNI int directly; for example, a setup result of 0 reaches
			// Java as 0.
			__args [0] = new JniArgumentValue (p0);
			_members_cn_nexgo_smartconnect_listener_ISetupResultListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// asBinder comes from android/os/IInterface, so it needs its own lookup table.
		/// </summary>
		static readonly JniPeerMembers _members_android_os_IInterface = new XAPeerMembers ("android/os/IInterface", typeof (ISetupResultListenerInvoker));

		static Delegate? cb_asBinder_AsBinder_Landroid_os_IBinder_;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder_AsBinder_Landroid_os_IBinder_ == null)
				cb_asBinder_AsBinder_Landroid_os_IBinder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder_AsBinder_Landroid_os_IBinder_;
		}

		/// <summary>
		/// Returns the binder to Java as a fresh local reference, which the caller owns.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			// TransferLocalRef hands the returned local reference to GetObject, which then takes
			// care of it; a null result yields null.
			var __rm = _members_android_os_IInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ISetupResultListenerInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ISetupResultListenerInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ISetupResultListenerInvoker));
	}
}
#pragma warning restore 1591
