/*
 * Gives managed code the Java printer singleton and, through Build, the bridge wrapper. Both go
 * through one static member table that resolves the Java class by name. Instance reads the Java
 * static field again on every access rather than caching it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer
{
	/// <summary>
	/// Managed peer for the Java singleton PrinterApi (a Kotlin object, reached through its INSTANCE
	/// field). Build makes the bridge that binds to the terminal's printer service.
	/// </summary>
	[Register("pl/lantevan/ipc/printer/PrinterApi", DoNotGenerateAcw = true)]
	public sealed class PrinterApi : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("pl/lantevan/ipc/printer/PrinterApi", typeof(PrinterApi));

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

		internal PrinterApi(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("INSTANCE")]
		public static PrinterApi Instance {
			get {
				// The field id is the field name, a dot, then its JNI type descriptor, which must
				// match the Java field's declared type.
				const string __id = "INSTANCE.Lpl/lantevan/ipc/printer/PrinterApi;";
				var __v = _members.StaticFields.GetObjectValue(__id);
				// TransferLocalRef hands the local reference from the field read to GetObject, so
				// nothing is left for this getter to release.
				return global::Java.Lang.Object.GetObject<PrinterApi>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("build", "(Landroid/content/Context;)Lpl/lantevan/ipc/bridge/LantevanBridge;", "")]
		public unsafe global::PL.Lantevan.Ipc.Bridge.ILantevanBridge Build(global::Android.Content.Context context)
		{
			const string __id = "build.(Landroid/content/Context;)Lpl/lantevan/ipc/bridge/LantevanBridge;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a null reference, and what happens then is
				// decided by the Java build method.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The call is nonvirtual, so the build method declared by this exact Java class
				// runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Bridge.ILantevanBridge>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed context reachable until the Java call returns, so its handle
				// stays valid while Java uses it.
				GC.KeepAlive(context);
			}
		}
	}
}
