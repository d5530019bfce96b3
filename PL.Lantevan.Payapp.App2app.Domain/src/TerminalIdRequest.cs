/*
 * Exposes the Java class TerminalIdRequest to C# as a sealed subclass of PaymentRequest, and gives
 * access to its shared Java instance through the static Instance property. All JNI lookups go
 * through the one static _members table, which is keyed by the Java class name. The same table
 * supplies the class handle and managed type that the base peer reads through the threshold
 * overrides. Instances are only built by the runtime from an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/TerminalIdRequest", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public sealed class TerminalIdRequest : global::PL.Lantevan.Payapp.App2app.Domain.PaymentRequest {

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.TerminalIdRequest Instance {
			get {
				// Reads the Java static field INSTANCE on every access and wraps it;
				// TransferLocalRef hands the field's local reference to the wrapper so it is
				// released there.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TerminalIdRequest> (_members.StaticFields.GetObjectValue ("INSTANCE.Lpl/lantevan/payapp/app2app/domain/TerminalIdRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives other wrappers the JNI class handle of TerminalIdRequest; `new` hides the base
		/// class's class_ref so the handle belongs to this class and not to PaymentRequest.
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
		/// <summary>
		/// ThresholdClass and ThresholdType tell the base peer which Java class and managed type
		/// this wrapper stands for, both read from _members.
		/// </summary>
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
		/// Used when the runtime wraps an existing Java object; transfer decides whether this peer
		/// takes over the given reference.
		/// </summary>
		internal TerminalIdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/TerminalIdRequest", typeof (TerminalIdRequest));
	}
}
