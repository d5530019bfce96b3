/*
 * Lets managed code call a Java listener object that reports inquiry results, and lets Java calls
 * reach a managed implementation of the same interface. For calls from managed code,
 * OnInquireResult and AsBinder look up the Java method by its JNI signature in a static
 * peer-members table and pass along raw JNI handles. For calls from Java, each Get...Handler
 * method builds a delegate to its matching n_ method once and caches it; that method finds the
 * managed peer for the Java this and forwards the call. The static tables and cached delegates are
 * shared by every instance.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Listener {
	/// <summary>
	/// Register binds this class to the Java interface name, and DoNotGenerateAcw means no Java
	/// callable wrapper is produced for it, so it can only wrap Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("cn/nexgo/smartconnect/listener/IInquireResultListener", DoNotGenerateAcw=true)]
	internal class IInquireResultListenerInvoker : global::Java.Lang.Object, global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener {

		/// <summary>
		/// Peer-members table for the listener interface; the outbound onInquireResult call and the
		/// JniPeerMembers, ThresholdClass and ThresholdType properties all read from it.
		/// </summary>
		static readonly JniPeerMembers _members_cn_nexgo_smartconnect_listener_IInquireResultListener = new XAPeerMembers ("cn/nexgo/smartconnect/listener/IInquireResultListener", typeof (IInquireResultListenerInvoker));
		/// <summary>
		/// JNI class handle of the listener interface, taken from the shared table.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_cn_nexgo_smartconnect_listener_IInquireResultListener.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the interface's table rather than the java.lang.Object one, so member lookups
		/// made through the base class use the interface's methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_cn_nexgo_smartconnect_listener_IInquireResultListener; }
		}

		/// <summary>
		/// The class handle and the managed type both come from the same table, which keeps the
		/// Java class and the .NET type this peer is bound at consistent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_cn_nexgo_smartconnect_listener_IInquireResultListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_cn_nexgo_smartconnect_listener_IInquireResultListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this object takes over a
		/// local reference or leaves it with the caller.
		/// </summary>
		public IInquireResultListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached delegate for Java calls to onInquireResult; it stays null until the first handler
		/// request.
		/// </summary>
		static Delegate? cb_onInquireResult_OnInquireResult_Lcn_nexgo_smartconnect_model_InquireResultEntity__V;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on the first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetOnInquireResult_Lcn_nexgo_smartconnect_model_InquireResultEntity_Handler ()
		{
			if (cb_onInquireResult_OnInquireResult_Lcn_nexgo_smartconnect_model_InquireResultEntity__V == null)
				cb_onInquireResult_OnInquireResult_Lcn_nexgo_smartconnect_model_InquireResultEntity__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInquireResult_Lcn_nexgo_smartconnect_model_InquireResultEntity_);
			return cb_onInquireResult_OnInquireResult_Lcn_nexgo_smartconnect_model_InquireResultEntity__V;
		}

		/// <summary>
		/// Runs when Java calls onInquireResult: it resolves this and the argument with
		/// DoNotTransfer because both references still belong to the JNI caller. A zero argument
		/// handle becomes a null p0.
		/// </summary>
		static void n_OnInquireResult_Lcn_nexgo_smartconnect_model_InquireResultEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity? p0 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnInquireResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the entity's handle to the Java interface method, or a null JNI reference when p0
		/// is null.
		/// </summary>
		public unsafe void OnInquireResult (global::CN.Nexgo.Smartconnect.Model.InquireResultEntity? p0)
		{
			const string __id = "onInquireResult.(Lcn/nexgo/smartconnect/model/InquireResultEntity;)V";
			try {
				// One stack slot for the single parameter in the signature.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_cn_nexgo_smartconnect_listener_IInquireResultListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle stays valid for
				// the whole call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Separate table for android/os/IInterface, because asBinder is looked up there and not on
		/// the listener interface.
		/// </summary>
		static readonly JniPeerMembers _members_android_os_IInterface = new XAPeerMembers ("android/os/IInterface", typeof (IInquireResultListenerInvoker));

		static Delegate? cb_asBinder_AsBinder_Landroid_os_IBinder_;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder_AsBinder_Landroid_os_IBinder_ == null)
				cb_asBinder_AsBinder_Landroid_os_IBinder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder_AsBinder_Landroid_os_IBinder_;
		}

		/// <summary>
		/// Java-side asBinder: the binder is returned as a new local JNI reference, which the JNI
		/// caller then owns.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			// The call returns a local reference; TransferLocalRef lets GetObject take it over and
			// release it, and a null result gives null.
			var __rm = _members_android_os_IInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IInquireResultListenerInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IInquireResultListenerInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (IInquireResultListenerInvoker));
	}
}
#pragma warning restore 1591
