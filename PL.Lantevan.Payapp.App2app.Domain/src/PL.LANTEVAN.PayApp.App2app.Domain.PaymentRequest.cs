/*
 * Gives C# a type for the Java class pl/lantevan/payapp/app2app/domain/PaymentRequest, which
 * exposes no members here beyond the plumbing that links a managed wrapper to its Java object.
 * PaymentRequest is abstract, so the internal PaymentRequestInvoker supplies a concrete class that
 * can wrap a Java PaymentRequest reference. Both register the same Java class name, but each keeps
 * its own member table bound to its own managed type.
 */
using System;
using System.Runtime.CompilerServices;


using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PaymentRequest']"
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/PaymentRequest", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public abstract class PaymentRequest : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java PaymentRequest class, read from _members.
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
			// Java class handle paired with ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so only subclasses such as the invoker can wrap an existing Java reference.
		/// </summary>
		protected PaymentRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table tying the Java class name to the abstract PaymentRequest type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/PaymentRequest", typeof (PaymentRequest));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PaymentRequest']"
	[Register ("pl/lantevan/payapp/app2app/domain/PaymentRequest", DoNotGenerateAcw=true)]
	internal class PaymentRequestInvoker : PaymentRequest {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built with typeof(PaymentRequestInvoker), so ThresholdType reports the invoker while the
		/// Java class stays PaymentRequest.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/PaymentRequest", typeof (PaymentRequestInvoker));

		/// <summary>
		/// Wraps a given Java reference. transfer says whether the invoker owns it or only borrows
		/// it.
		/// </summary>
		public PaymentRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	}
}
