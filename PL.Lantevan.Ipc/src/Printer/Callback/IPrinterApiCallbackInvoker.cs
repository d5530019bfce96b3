/*
 * Connects C# and a Java PrinterApiCallback in both directions. OnError, OnSuccess and AsBinder
 * call the Java object's abstract methods, while the static n_ entry points let Java call the same
 * methods on a managed IPrinterApiCallback. AsBinder is resolved through a second peer-members
 * table for android/os/IInterface, where that method is declared; the other two go through the
 * callback's own table. Handler getters create each entry-point delegate once and cache it in a
 * static field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer.Callback
{
	[Register("pl/lantevan/ipc/printer/callback/PrinterApiCallback", DoNotGenerateAcw = true)]
	internal class IPrinterApiCallbackInvoker : global::Java.Lang.Object, IPrinterApiCallback
	{
		static Delegate cb_onError_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse__V;
		static Delegate cb_onSuccess_OnSuccess_V;
		static Delegate cb_asBinder_AsBinder_Landroid_os_IBinder_;

		/// <summary>
		/// Used only by AsBinder, because asBinder is looked up on the IInterface class rather than
		/// on the callback class.
		/// </summary>
		static readonly JniPeerMembers _members_android_os_IInterface = new XAPeerMembers("android/os/IInterface", typeof(IPrinterApiCallbackInvoker));
		/// <summary>
		/// Used for onError and onSuccess, and for the class handle and threshold properties.
		/// </summary>
		static readonly JniPeerMembers _members_pl_lantevan_ipc_printer_callback_PrinterApiCallback = new XAPeerMembers("pl/lantevan/ipc/printer/callback/PrinterApiCallback", typeof(IPrinterApiCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members_pl_lantevan_ipc_printer_callback_PrinterApiCallback.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members_pl_lantevan_ipc_printer_callback_PrinterApiCallback; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_pl_lantevan_ipc_printer_callback_PrinterApiCallback.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members_pl_lantevan_ipc_printer_callback_PrinterApiCallback.ManagedPeerType; }
		}

		public IPrinterApiCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		/// <summary>
		/// Creates the onError delegate on first request, then returns the cached one.
		/// </summary>
		static Delegate GetOnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse_Handler()
		{
			if (cb_onError_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse__V == null)
				cb_onError_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse_));
			return cb_onError_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse__V;
		}

		static void n_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse_(IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<IPrinterApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the error argument without taking over the caller's reference.
			var error = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Model.PrinterErrorIpcResponse> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnError (error);
		}

		public unsafe void OnError(global::PL.Lantevan.Ipc.Printer.Model.PrinterErrorIpcResponse error)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members_pl_lantevan_ipc_printer_callback_PrinterApiCallback.InstanceMethods.InvokeAbstractVoidMethod ("onError.(Lpl/lantevan/ipc/printer/model/PrinterErrorIpcResponse;)V", this, __args);
			} finally {
				// Holds error reachable through the Java call, so its handle cannot be released
				// mid-call.
				global::System.GC.KeepAlive (error);
			}
		}

		static Delegate GetOnSuccessHandler()
		{
			if (cb_onSuccess_OnSuccess_V == null)
				cb_onSuccess_OnSuccess_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnSuccess));
			return cb_onSuccess_OnSuccess_V;
		}

		static void n_OnSuccess(IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed callback for the Java this and reports success to it.
			var __this = global::Java.Lang.Object.GetObject<IPrinterApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess ();
		}

		public unsafe void OnSuccess()
		{
			// No argument, so nothing is marshalled or kept alive.
			_members_pl_lantevan_ipc_printer_callback_PrinterApiCallback.InstanceMethods.InvokeAbstractVoidMethod ("onSuccess.()V", this, null);
		}

		static Delegate GetAsBinderHandler()
		{
			if (cb_asBinder_AsBinder_Landroid_os_IBinder_ == null)
				cb_asBinder_AsBinder_Landroid_os_IBinder_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_AsBinder));
			return cb_asBinder_AsBinder_Landroid_os_IBinder_;
		}

		static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IPrinterApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed object is cast to IInterface to reach AsBinder; the binder goes back to
			// Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (((global::Android.OS.IInterface) __this).AsBinder ());
		}

		public unsafe global::Android.OS.IBinder AsBinder()
		{
			var __rm = _members_android_os_IInterface.InstanceMethods.InvokeAbstractObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null);
			// The wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
