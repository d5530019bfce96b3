/*
 * Lets .NET code reach the Java class LastTransactionStatusRequest, a PaymentRequest subtype that
 * has no public constructor in .NET. Callers get the Java-side INSTANCE object through the static
 * Instance property. The rest only connects the wrapper to the JNI peer system through the static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {

	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusRequest']"
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/LastTransactionStatusRequest", DoNotGenerateAcw=true)]
	public sealed class LastTransactionStatusRequest : global::PL.Lantevan.Payapp.App2app.Domain.PaymentRequest {

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusRequest']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.LastTransactionStatusRequest Instance {
			get {
				// Each read fetches the Java static field INSTANCE again through JNI and wraps the
				// returned local reference; nothing is cached on the .NET side. The trailing !
				// asserts that the result is not null.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.LastTransactionStatusRequest> (_members.StaticFields.GetObjectValue ("INSTANCE.Lpl/lantevan/payapp/app2app/domain/LastTransactionStatusRequest;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Raw JNI class handle for this type, read from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// The only constructor, and it only wraps an existing Java reference, so instances come
		/// from Instance or from Java rather than from new.
		/// </summary>
		internal LastTransactionStatusRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps the Java class name to this managed type; Instance and every peer property depend
		/// on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/LastTransactionStatusRequest", typeof (LastTransactionStatusRequest));
	}
}
