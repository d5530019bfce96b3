/*
 * Binds the Java class PrinterErrorIpcResponse as a read-only managed peer whose one property,
 * Message, calls the Java getMessage. It has only the internal wrapping constructor, so managed
 * code gets instances from Java rather than by construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer.Model {
	/// <summary>
	/// The printer service's error answer, handed to IPrinterApiCallback.OnError.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='PrinterErrorIpcResponse']"
	[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/model/PrinterErrorIpcResponse", DoNotGenerateAcw=true)]
	public sealed class PrinterErrorIpcResponse : global::Java.Lang.Object {

		/// <summary>
		/// The handle of the Java class, as resolved by the member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject uses this to wrap a Java reference, and transfer decides whether the peer
		/// takes over that reference.
		/// </summary>
		internal PrinterErrorIpcResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each property call looks its Java method up in this table by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/model/PrinterErrorIpcResponse", typeof (PrinterErrorIpcResponse));

		/// <summary>
		/// The printer's description of the error.
		/// </summary>
		public unsafe string? Message {
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				// GetString copies the Java string into a managed one and, with TransferLocalRef,
				// releases the local reference; a null Java result gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
