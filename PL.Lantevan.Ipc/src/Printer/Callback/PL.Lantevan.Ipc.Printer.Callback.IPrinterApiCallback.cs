/*
 * Connects the Java PrinterApiCallback interface, which reports a print call's result through
 * OnError with a PrinterErrorIpcResponse or through OnSuccess, to .NET code. Default is a concrete
 * peer whose methods call the Java implementation. Stub is an abstract Binder that managed code
 * subclasses to receive those callbacks, and StubInvoker wraps a Java Stub that has no managed
 * subclass. Calls from Java reach managed code through each Get…Handler: it creates and caches a
 * delegate around a static n_ function, which finds the managed peer for the JNI handle and calls
 * the virtual method. Calls out to Java go through each class's static _members, keyed by
 * "name.signature" strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer.Callback
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='pl.lantevan.ipc.printer.callback']/interface[@name='PrinterApiCallback']"
	[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/callback/PrinterApiCallback", "", "PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallbackInvoker")]
	public interface IPrinterApiCallback : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.printer.callback']/interface[@name='PrinterApiCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='pl.lantevan.ipc.printer.model.PrinterErrorIpcResponse']]"
		[global::Android.Runtime.Register ("onError", "(Lpl/lantevan/ipc/printer/model/PrinterErrorIpcResponse;)V", "GetOnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse_Handler:PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallbackInvoker, zaltelin.Mobile.Printers.Lantevan.Binding")]
		void OnError (global::PL.Lantevan.Ipc.Printer.Model.PrinterErrorIpcResponse? error);

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.printer.callback']/interface[@name='PrinterApiCallback']/method[@name='onSuccess' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSuccess", "()V", "GetOnSuccessHandler:PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallbackInvoker, zaltelin.Mobile.Printers.Lantevan.Binding")]
		void OnSuccess ();

		/// <summary>
		/// Peer for the existing Java class PrinterApiCallback$Default; DoNotGenerateAcw=true means
		/// no Android callable wrapper is produced for this type.
		/// </summary>
		[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/callback/PrinterApiCallback$Default", DoNotGenerateAcw=true)]
		public class Default : global::Java.Lang.Object, global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback {
			/// <summary>
			/// JNI class handle taken from _members, so it is shared by every instance.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning this class's _members keeps method lookups pointed at
			/// PrinterApiCallback$Default rather than at a base class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class and type tell the Java.Lang.Object base where this binding's own
			/// class lies in the hierarchy, for calls made on managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer says whether this wrapper takes over the
			/// given JNI reference or leaves it with the caller.
			/// </summary>
			protected Default (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Cached delegate, null until the runtime first asks for the asBinder handler.
			/// </summary>
			static Delegate? cb_asBinder_AsBinder_Landroid_os_IBinder_;

			/// <summary>
			/// Named in the third argument of the asBinder Register attribute; it builds the
			/// delegate once and returns the same one on later calls.
			/// </summary>
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder_AsBinder_Landroid_os_IBinder_ == null)
					cb_asBinder_AsBinder_Landroid_os_IBinder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
				return cb_asBinder_AsBinder_Landroid_os_IBinder_;
			}

			/// <summary>
			/// Entry point when Java calls asBinder on a managed subclass. The peer is looked up
			/// with DoNotTransfer because the caller still owns native__this, and the result goes
			/// back as a new local reference.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Default __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}

			[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder? AsBinder ()
			{
				// The "name.signature" key _members uses to find and cache the Java method ID.
				const string __id = "asBinder.()Landroid/os/IBinder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the returned wrapper take over the local reference
					// from the call and release it.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			/// <summary>
			/// Creates a new Java object for a managed instance.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Default () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when Java created the object first and the runtime is
				// building its managed peer, so no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Passing GetType() lets a managed subclass create its own Java class instead
					// of PrinterApiCallback$Default. SetHandle comes before FinishCreateInstance
					// so the peer already has its handle when the Java constructor runs.
					var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the onError handler, filled on first request.
			/// </summary>
			static Delegate? cb_onError_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse__V;

			static Delegate GetOnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse_Handler ()
			{
				if (cb_onError_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse__V == null)
					cb_onError_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse_);
				return cb_onError_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse__V;
			}

			/// <summary>
			/// Receives onError from Java. A zero native_error becomes a null error, so overrides
			/// of OnError must accept null.
			/// </summary>
			static void n_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
			{
				global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Default __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::PL.Lantevan.Ipc.Printer.Model.PrinterErrorIpcResponse? error = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Model.PrinterErrorIpcResponse> (native_error, JniHandleOwnership.DoNotTransfer);
				__this.OnError (error);
			}

			[global::Android.Runtime.Register ("onError", "(Lpl/lantevan/ipc/printer/model/PrinterErrorIpcResponse;)V", "GetOnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse_Handler")]
			public virtual unsafe void OnError (global::PL.Lantevan.Ipc.Printer.Model.PrinterErrorIpcResponse? error)
			{
				// A null error is sent to Java as a zero handle, which is Java null.
				const string __id = "onError.(Lpl/lantevan/ipc/printer/model/PrinterErrorIpcResponse;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the error wrapper, and so its JNI handle, alive until the Java call
					// has returned.
					GC.KeepAlive (error);
				}
			}

			/// <summary>
			/// Cached delegate for onSuccess, built on first request by GetOnSuccessHandler.
			/// </summary>
			static Delegate? cb_onSuccess_OnSuccess_V;

			static Delegate GetOnSuccessHandler ()
			{
				if (cb_onSuccess_OnSuccess_V == null)
					cb_onSuccess_OnSuccess_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSuccess);
				return cb_onSuccess_OnSuccess_V;
			}

			/// <summary>
			/// Receives onSuccess from Java and runs the managed OnSuccess override on the peer
			/// found for native__this.
			/// </summary>
			static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
			{
				global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Default __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnSuccess ();
			}

			[global::Android.Runtime.Register ("onSuccess", "()V", "GetOnSuccessHandler")]
			public virtual unsafe void OnSuccess ()
			{
				// The call takes no arguments, so null is passed in place of an argument array.
				const string __id = "onSuccess.()V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Binds the Java class name to this managed type. It is static and shared, and it
			/// holds the cached method IDs used by every call above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/callback/PrinterApiCallback$Default", typeof (global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Default));
		}

		/// <summary>
		/// Abstract Binder for receiving callbacks: subclass it and implement OnError and
		/// OnSuccess. In the AIDL pattern, the Java onTransact unpacks each incoming call and
		/// invokes these methods, which the Register connectors route to the managed overrides.
		/// </summary>
		[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/callback/PrinterApiCallback$Stub", DoNotGenerateAcw=true)]
		public abstract class Stub : global::Android.OS.Binder, global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback {
			/// <summary>
			/// The connector names the handler that sends Java onError calls into this abstract
			/// method's override.
			/// </summary>
			[global::Android.Runtime.Register ("onError", "(Lpl/lantevan/ipc/printer/model/PrinterErrorIpcResponse;)V", "GetOnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse_Handler")]
			public abstract void OnError (global::PL.Lantevan.Ipc.Printer.Model.PrinterErrorIpcResponse? error);

			[global::Android.Runtime.Register ("onSuccess", "()V", "GetOnSuccessHandler")]
			public abstract void OnSuccess ();

			/// <summary>
			/// Same class handle as in Default, but for PrinterApiCallback$Stub.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Stub; StubInvoker uses this to bind to Stub objects that have
			/// no managed subclass.
			/// </summary>
			protected Stub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Same creation order as the Default constructor, so a managed subclass of Stub gets
			/// its own Java class and a live Binder.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Stub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when Java already created the object and the runtime is only
				// attaching this managed peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Static Java getter; returns the implementation last stored by SetDefaultImpl, or
			/// null if none was set.
			/// </summary>
			public static unsafe global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback? DefaultImpl {
				[global::Android.Runtime.Register ("getDefaultImpl", "()Lpl/lantevan/ipc/printer/callback/PrinterApiCallback;", "")]
				get {
					const string __id = "getDefaultImpl.()Lpl/lantevan/ipc/printer/callback/PrinterApiCallback;";
					try {
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
						return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for asBinder on Stub, separate from the one in Default.
			/// </summary>
			static Delegate? cb_asBinder_AsBinder_Landroid_os_IBinder_;

			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder_AsBinder_Landroid_os_IBinder_ == null)
					cb_asBinder_AsBinder_Landroid_os_IBinder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
				return cb_asBinder_AsBinder_Landroid_os_IBinder_;
			}

			/// <summary>
			/// Entry point when Java calls asBinder on a managed Stub subclass; the result is
			/// returned as a new local reference.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Stub __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}

			[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder? AsBinder ()
			{
				const string __id = "asBinder.()Landroid/os/IBinder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Converts a raw IBinder into an IPrinterApiCallback through the Java static
			/// asInterface. A null obj goes to Java as null, and the result is wrapped with
			/// TransferLocalRef.
			/// </summary>
			[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lpl/lantevan/ipc/printer/callback/PrinterApiCallback;", "")]
			public static unsafe global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback? AsInterface (global::Android.OS.IBinder? obj)
			{
				const string __id = "asInterface.(Landroid/os/IBinder;)Lpl/lantevan/ipc/printer/callback/PrinterApiCallback;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (obj);
				}
			}

			/// <summary>
			/// Cached delegate for onTransact; its type is _JniMarshal_PPILLI_Z, matching an int,
			/// two Parcels, an int and a boolean result.
			/// </summary>
			static Delegate? cb_onTransact_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I_Z;

			static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_onTransact_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I_Z == null)
					cb_onTransact_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
				return cb_onTransact_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I_Z;
			}

			/// <summary>
			/// Receives onTransact from Java and wraps both Parcels without taking ownership. data
			/// is asserted non-null, and reply is passed on as it is.
			/// </summary>
			static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
			{
				global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Stub __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.OS.Parcel? data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Parcel? reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnTransact (code, data!, reply, flags);
				return __ret;
			}

			/// <summary>
			/// Overriding this intercepts every incoming Binder call. code selects the callback
			/// method, and the return value tells Binder whether the call was handled.
			/// </summary>
			[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel? data, global::Android.OS.Parcel? reply, int flags)
			{
				const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
				try {
					var __args = stackalloc JniArgumentValue [4];
					// The four arguments follow the Java signature order: code, data, reply,
					// flags.
					__args [0] = new JniArgumentValue (code);
					__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					__args [2] = new JniArgumentValue (reply == null ? IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
					__args [3] = new JniArgumentValue (flags);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Both Parcel wrappers are kept alive until the Java call returns, so their
					// handles stay valid during the transaction.
					GC.KeepAlive (data);
					GC.KeepAlive (reply);
				}
			}

			/// <summary>
			/// Stores impl as the Java-side default implementation and returns the boolean the Java
			/// method reports.
			/// </summary>
			[global::Android.Runtime.Register ("setDefaultImpl", "(Lpl/lantevan/ipc/printer/callback/PrinterApiCallback;)Z", "")]
			public static unsafe bool SetDefaultImpl (global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback? impl)
			{
				const string __id = "setDefaultImpl.(Lpl/lantevan/ipc/printer/callback/PrinterApiCallback;)Z";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null impl goes to Java as null.
					__args [0] = new JniArgumentValue ((impl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impl).Handle);
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
					return __rm;
				} finally {
					GC.KeepAlive (impl);
				}
			}

			/// <summary>
			/// Cached delegate for Stub's onError handler; Java calls on a managed Stub subclass
			/// arrive here.
			/// </summary>
			static Delegate? cb_onError_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse__V;

			static Delegate GetOnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse_Handler ()
			{
				if (cb_onError_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse__V == null)
					cb_onError_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse_);
				return cb_onError_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse__V;
			}

			/// <summary>
			/// As in Default, a zero native_error becomes null before it reaches the abstract
			/// OnError.
			/// </summary>
			static void n_OnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
			{
				global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Stub __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::PL.Lantevan.Ipc.Printer.Model.PrinterErrorIpcResponse? error = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Model.PrinterErrorIpcResponse> (native_error, JniHandleOwnership.DoNotTransfer);
				__this.OnError (error);
			}

			/// <summary>
			/// Cached delegate for Stub's onSuccess handler.
			/// </summary>
			static Delegate? cb_onSuccess_OnSuccess_V;

			static Delegate GetOnSuccessHandler ()
			{
				if (cb_onSuccess_OnSuccess_V == null)
					cb_onSuccess_OnSuccess_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSuccess);
				return cb_onSuccess_OnSuccess_V;
			}

			/// <summary>
			/// Sends Java onSuccess calls to the managed subclass's OnSuccess override.
			/// </summary>
			static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
			{
				global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Stub __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnSuccess ();
			}

			/// <summary>
			/// Shares the Java class name with StubInvoker's _members, but maps it to Stub.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/callback/PrinterApiCallback$Stub", typeof (global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Stub));
		}

		/// <summary>
		/// Concrete wrapper used when Java returns a Stub instance that has no managed subclass. It
		/// is registered under the same Java name, and it implements the abstract methods by
		/// calling the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/callback/PrinterApiCallback$Stub", DoNotGenerateAcw=true)]
		internal class StubInvoker : global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.Stub {

			/// <summary>
			/// Only wraps existing handles; it has no constructor that creates a new Java object.
			/// </summary>
			public StubInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Its own _members and ThresholdType make the base treat StubInvoker, not Stub, as the
			/// bound type.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[global::Android.Runtime.Register ("onError", "(Lpl/lantevan/ipc/printer/model/PrinterErrorIpcResponse;)V", "GetOnError_Lpl_lantevan_ipc_printer_model_PrinterErrorIpcResponse_Handler")]
			public override unsafe void OnError (global::PL.Lantevan.Ipc.Printer.Model.PrinterErrorIpcResponse? error)
			{
				const string __id = "onError.(Lpl/lantevan/ipc/printer/model/PrinterErrorIpcResponse;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
					// InvokeAbstractVoidMethod always uses virtual dispatch, since the Java method
					// is abstract on Stub and has no body to call directly.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (error);
				}
			}

			[global::Android.Runtime.Register ("onSuccess", "()V", "GetOnSuccessHandler")]
			public override unsafe void OnSuccess ()
			{
				const string __id = "onSuccess.()V";
				try {
					// Same virtual dispatch for onSuccess, with no arguments.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Same Java class as Stub's _members, mapped to StubInvoker so wrappers made from Java
			/// handles get this type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/callback/PrinterApiCallback$Stub", typeof (global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback.StubInvoker));
		}
	}
}
