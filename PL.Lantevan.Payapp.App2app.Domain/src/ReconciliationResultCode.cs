/*
 * Exposes a Java enum of reconciliation outcomes to managed code through JNI. Each named constant
 * property reads its Java static field on every access and wraps the returned local reference, so
 * nothing is held on the managed side between reads. ValueOf and Values call the enum's static
 * Java methods through the same shared member table. Managed instances only come from wrapping
 * existing Java objects, because the only constructor takes a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain;

/// <summary>
/// This class is obsoleted in this android platform
/// </summary>
/// <remarks>
/// <para tool="javadoc-to-mdoc">Enumeration of possible reconciliation results.</para>
/// </remarks>
[global::Android.Runtime.Register("pl/lantevan/payapp/app2app/domain/ReconciliationResultCode", DoNotGenerateAcw=true)]
[global::System.Obsolete("This class is obsoleted in this android platform")]
public sealed class ReconciliationResultCode : global::Java.Lang.Enum {

	// This needs to be hand written to use the reference counting handles
	[Android.Runtime.Register ("FAILED")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode Failed
		=> global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode> (_members.StaticFields.GetObjectValue ("FAILED.Lpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;").Handle, JniHandleOwnership.TransferLocalRef);

	// This needs to be hand written to use the reference counting handles
	[Android.Runtime.Register ("NO_TRANSACTIONS")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode NoTransactions
		=> global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode> (_members.StaticFields.GetObjectValue ("NO_TRANSACTIONS.Lpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;").Handle, JniHandleOwnership.TransferLocalRef);

	// This needs to be hand written to use the reference counting handles
	[Android.Runtime.Register ("SUCCESS_IN_BALANCE")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode SuccessInBalance
		=> global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode> (_members.StaticFields.GetObjectValue ("SUCCESS_IN_BALANCE.Lpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;").Handle, JniHandleOwnership.TransferLocalRef);

	// This needs to be hand written to use the reference counting handles
	[Android.Runtime.Register ("SUCCESS_OUT_OF_BALANCE")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode SuccessOutOfBalance
		=> global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode> (_members.StaticFields.GetObjectValue ("SUCCESS_OUT_OF_BALANCE.Lpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;").Handle, JniHandleOwnership.TransferLocalRef);

	// This needs to be hand written to use the reference counting handles
	[Android.Runtime.Register ("UNKNOWN")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode Unknown
		=> global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// Member table bound to the Java enum class by name; the constant reads, ValueOf and Values
	/// all resolve their fields and methods through it.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/ReconciliationResultCode", typeof (ReconciliationResultCode));

	/// <summary>
	/// Raw JNI class handle, the same value ThresholdClass returns.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the shared member table to the base enum peer so inherited calls resolve against this
	/// Java class.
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
	/// Wraps an existing Java enum constant; the GetObject calls in this class create peers through
	/// it with the reference ownership they pass.
	/// </summary>
	internal ReconciliationResultCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationResultCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;", "")]
	public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode? ValueOf (string p0)
	{
		// Converts the name to a JNI local reference; the finally block frees it even when the
		// Java call throws.
		var native_p0 = JNIEnv.NewString (p0);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Java's valueOf matches the constant name exactly and is case-sensitive. "FAILED"
			// yields the same constant as the Failed property, while "Failed" or an unknown name
			// makes the Java call throw IllegalArgumentException instead of returning null.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;", __args);
			// Takes over the returned local reference and wraps the constant as a managed peer.
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationResultCode']/method[@name='values' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Types by name", Justification="Type.GetType(String) isn't trimmer safe.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We're falling back to regular marshaling, so we aren't any less AOT than we were before.")]
	[global::Android.Runtime.Register ("values", "()[Lpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;", "")]
	public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode?[]? Values ()
	{
		// Java's values returns a new array holding every constant in declaration order, so
		// changing the result does not affect later calls.
		const string __id = "values.()[Lpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;";
		try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array of ReconciliationResultCode wrappers from the Java
			// array, and TransferLocalRef releases the array reference afterwards.
			return (global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode));
		} finally {
		}
	}

}
