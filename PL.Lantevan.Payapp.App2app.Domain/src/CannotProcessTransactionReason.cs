/*
 * Wraps a Java enum class so that a value of it read from Java surfaces in managed code as a typed
 * object. The static member table resolves the Java class once, and class_ref, ThresholdClass and
 * ThresholdType all read from it. Instances come only from the internal constructor, which
 * receives a handle that the runtime passes in.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain;

/// <summary>
/// Why the payment app cannot process a transaction, as a Record carries it. No caller reads its
/// constants, so none are bound.
/// </summary>
[global::Android.Runtime.Register("pl/lantevan/payapp/app2app/domain/CannotProcessTransactionReason", DoNotGenerateAcw=true)]
public sealed class CannotProcessTransactionReason : global::Java.Lang.Enum {

	static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/CannotProcessTransactionReason", typeof (CannotProcessTransactionReason));

	/// <summary>
	/// The Java class handle from the member table, the same value that ThresholdClass returns.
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
	/// Wraps an existing Java enum value, and transfer tells whether this wrapper now owns the
	/// reference.
	/// </summary>
	internal CannotProcessTransactionReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
