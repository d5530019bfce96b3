/*
 * Binds the Java AIDL interface PrinterApiInterface. Stub is the abstract binder a service
 * subclasses to implement Print. IPrinterApiInterfaceInvoker is the managed wrapper built when a
 * Java object reaches .NET as this interface. A client passes the bound IBinder to
 * Stub.AsInterface and then calls Print on the result, which forwards the JSON string and the
 * callback to the Java print method.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer
{
	/// <summary>
	/// The printer service's AIDL interface: Print takes the JSON template and reports the outcome
	/// through the callback. Stub is the service side; AsInterface turns the binder handed to the
	/// bind callback into this interface.
	/// </summary>
	[Register("pl/lantevan/ipc/printer/PrinterApiInterface", "", "PL.Lantevan.Ipc.Printer.IPrinterApiInterfaceInvoker")]
	public interface IPrinterApiInterface : global::Android.OS.IInterface
	{
		[Register("print", "(Ljava/lang/String;Lpl/lantevan/ipc/printer/callback/PrinterApiCallback;)V", "GetPrint_Ljava_lang_String_Lpl_lantevan_ipc_printer_callback_PrinterApiCallback_Handler:PL.Lantevan.Ipc.Printer.IPrinterApiInterfaceInvoker, zaltelin.Mobile.Printers.Lantevan.Binding")]
		void Print(string json, global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback callback);

		/// <summary>
		/// Inherits Binder, so an instance is itself the IBinder a service returns, and AsBinder
		/// accordingly returns this.
		/// </summary>
		[Register("pl/lantevan/ipc/printer/PrinterApiInterface$Stub", DoNotGenerateAcw = true)]
		public abstract class Stub : global::Android.OS.Binder, IPrinterApiInterface
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("pl/lantevan/ipc/printer/PrinterApiInterface$Stub", typeof(Stub));

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Stub(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe Stub() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means a Java object is bound to this peer, and none is
				// created.
				if (Handle != IntPtr.Zero)
					return;
				var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
				SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}

			[Register("asBinder", "()Landroid/os/IBinder;", "")]
			public virtual global::Android.OS.IBinder AsBinder() => this;

			[Register("print", "(Ljava/lang/String;Lpl/lantevan/ipc/printer/callback/PrinterApiCallback;)V", "")]
			public abstract void Print(string json, global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback callback);

			/// <summary>
			/// AIDL's asInterface returns the local implementation when the binder lives in this
			/// process and a proxy otherwise; a null binder goes to Java as a null reference.
			/// </summary>
			[Register("asInterface", "(Landroid/os/IBinder;)Lpl/lantevan/ipc/printer/PrinterApiInterface;", "")]
			public static unsafe IPrinterApiInterface AsInterface(global::Android.OS.IBinder obj)
			{
				const string __id = "asInterface.(Landroid/os/IBinder;)Lpl/lantevan/ipc/printer/PrinterApiInterface;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
					// The wrapper owns the returned local reference; the Register entry on the
					// interface names IPrinterApiInterfaceInvoker as the wrapper type for a Java
					// object with no managed peer.
					return global::Java.Lang.Object.GetObject<IPrinterApiInterface>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the managed binder alive until the static call has returned.
					GC.KeepAlive(obj);
				}
			}
		}
	}

	[Register("pl/lantevan/ipc/printer/PrinterApiInterface", DoNotGenerateAcw = true)]
	internal class IPrinterApiInterfaceInvoker : global::Java.Lang.Object, IPrinterApiInterface
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("pl/lantevan/ipc/printer/PrinterApiInterface", typeof(IPrinterApiInterfaceInvoker));

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		public IPrinterApiInterfaceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		public unsafe global::Android.OS.IBinder AsBinder()
		{
			// Abstract dispatch resolves asBinder on the Java object's own class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("asBinder.()Landroid/os/IBinder;", this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe void Print(string json, global::PL.Lantevan.Ipc.Printer.Callback.IPrinterApiCallback callback)
		{
			// The JSON is copied into a new Java string whose local reference is deleted in
			// finally, even if print throws.
			var p0 = JNIEnv.NewString(json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null callback is sent as a null Java reference; KeepAlive keeps a given one
				// alive until print returns.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod("print.(Ljava/lang/String;Lpl/lantevan/ipc/printer/callback/PrinterApiCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef(p0);
				GC.KeepAlive(callback);
			}
		}
	}
}
