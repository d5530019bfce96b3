/*
 * Wraps a Java request class for JNI so managed code can obtain its single shared instance and
 * pass it wherever the base payment request type is expected. The Instance property reads the Java
 * static field INSTANCE through the shared member table on every access and wraps the returned
 * local reference as a managed peer, so no managed field holds it between reads. The class adds no
 * public constructors or methods of its own; every Java lookup it makes goes through that one
 * member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain;

/// <summary>
/// This class is obsoleted in this android platform
/// </summary>
/// <remarks>
/// <para tool="javadoc-to-mdoc">DEPRECATED. Use RequestManager.requestToStart or RequestManager.requestToFinish instead of this class.</para>
/// <para tool="javadoc-to-mdoc">Request to perform reconciliation.</para>
/// </remarks>
[global::Android.Runtime.Register("pl/lantevan/payapp/app2app/domain/ReconciliationRequest", DoNotGenerateAcw=true)]
[global::System.Obsolete("This class is obsoleted in this android platform")]
public sealed class ReconciliationRequest : global::PL.Lantevan.Payapp.App2app.Domain.PaymentRequest {

	// This needs to be hand written to use the reference counting handles
	[Android.Runtime.Register ("INSTANCE")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationRequest Instance
		=> global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationRequest> (_members.StaticFields.GetObjectValue ("INSTANCE.Lpl/lantevan/payapp/app2app/domain/ReconciliationRequest;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// Member table bound to the Java class by its JNI name; the INSTANCE read and every override
	/// below resolve through it, so the name must match the Java class exactly or the lookups fail
	/// at run time.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/ReconciliationRequest", typeof (ReconciliationRequest));

	/// <summary>
	/// Raw JNI class handle for code in this assembly, the same value ThresholdClass reports.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the shared member table to the base peer so inherited calls resolve against this Java
	/// class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We're falling back to regular marshaling, so we aren't any less AOT than we were before.")]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper stands
	/// for to the base peer machinery.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We're falling back to regular marshaling, so we aren't any less AOT than we were before.")]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We're falling back to regular marshaling, so we aren't any less AOT than we were before.")]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an already existing Java object; the ownership flag says whether this peer takes over
	/// the passed reference, as Instance does with TransferLocalRef.
	/// </summary>
	internal ReconciliationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

}
