/*
 * Wraps the Java enum of payment result codes and exposes seven of its constants as static
 * properties, so a response's code can be compared with them. Each property reads the Java static
 * field by name and descriptor on every access and wraps the returned reference, with nothing
 * cached on the managed side. The static member table, declared after the properties, resolves the
 * Java class, and class_ref, ThresholdClass and ThresholdType read from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain;

/// <summary>
/// Result code of a payment response (sale, refund, cancellation, preauthorization, last transaction
/// status). Only the constants the callers compare with are bound.
/// </summary>
[global::Android.Runtime.Register("pl/lantevan/payapp/app2app/domain/PaymentResponseResultCode", DoNotGenerateAcw=true)]
public sealed class PaymentResponseResultCode : global::Java.Lang.Enum {

	/// <summary>
	/// The field id joins the Java constant name with the enum's JNI type descriptor, and a wrong
	/// name or descriptor fails only when the property is read. TransferLocalRef passes the field's
	/// local reference to GetObject, so the property leaves nothing to release.
	/// </summary>
	[Android.Runtime.Register ("SUCCESS")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode Success
		=> global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (_members.StaticFields.GetObjectValue ("SUCCESS.Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;").Handle, JniHandleOwnership.TransferLocalRef);

	[Android.Runtime.Register ("SUCCESS_SIGN_AUTHORIZATION")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode SuccessSignAuthorization
		=> global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (_members.StaticFields.GetObjectValue ("SUCCESS_SIGN_AUTHORIZATION.Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;").Handle, JniHandleOwnership.TransferLocalRef);

	[Android.Runtime.Register ("USER_CANCELLED")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode UserCancelled
		=> global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (_members.StaticFields.GetObjectValue ("USER_CANCELLED.Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;").Handle, JniHandleOwnership.TransferLocalRef);

	[Android.Runtime.Register ("DECLINED")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode Declined
		=> global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (_members.StaticFields.GetObjectValue ("DECLINED.Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;").Handle, JniHandleOwnership.TransferLocalRef);

	[Android.Runtime.Register ("HOST_DECLINED")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode HostDeclined
		=> global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (_members.StaticFields.GetObjectValue ("HOST_DECLINED.Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;").Handle, JniHandleOwnership.TransferLocalRef);

	[Android.Runtime.Register ("TIMEOUT")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode Timeout
		=> global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (_members.StaticFields.GetObjectValue ("TIMEOUT.Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;").Handle, JniHandleOwnership.TransferLocalRef);

	[Android.Runtime.Register ("WRONG_DATA")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode WrongData
		=> global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (_members.StaticFields.GetObjectValue ("WRONG_DATA.Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// The table is declared after the properties but is set before any of them can be read,
	/// because the static initializer runs before the first property access and the properties
	/// touch the table only when called.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/PaymentResponseResultCode", typeof (PaymentResponseResultCode));

	/// <summary>
	/// The Java class handle from the member table, the same value that ThresholdClass returns.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// JniPeerMembers, ThresholdClass and ThresholdType all return data from this one table, tying
	/// the wrapper to the Java enum class.
	/// </summary>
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
	/// Called by the runtime when it wraps an enum value from Java, including each value that the
	/// properties above read.
	/// </summary>
	internal PaymentResponseResultCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
}
