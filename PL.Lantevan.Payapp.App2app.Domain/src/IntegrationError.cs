/*
 * Exposes a Java enum of integration error kinds to managed code through JNI, and keeps no managed
 * state beyond a shared member table. Each constant property, ValueOf, Values and Code goes
 * through the static _members table, which resolves the Java class by its JNI name and looks up a
 * field or method by a "name.signature" id. Every call that returns a Java object gets back a
 * local reference and passes it to GetObject with TransferLocalRef, so the managed wrapper takes
 * that reference over. The nested Companion wraps a separate Java object whose FromCode maps an
 * int to one of these constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain;

/// <summary>
/// Registered with DoNotGenerateAcw, so no Java callable wrapper is generated for this type, and
/// the Java class named in the attribute must already exist at run time.
/// </summary>
[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/IntegrationError", DoNotGenerateAcw=true)]
public sealed class IntegrationError : global::Java.Lang.Enum {

	/// <summary>
	/// Lookup table for the Java enum class. Every field and method id used below is resolved
	/// against it, so the JNI name given here must match the Java class exactly or every member
	/// fails at run time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/IntegrationError", typeof (IntegrationError));

	/// <summary>
	/// Raw JNI handle of the Java class, for binding code in this assembly that needs the class
	/// itself rather than an instance.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Tells the base Java.Lang.Object which member table describes this wrapper, so calls made
	/// through the base class resolve against the Java class named above.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType give base binding code the Java class and managed type that
	/// form the bound boundary for this wrapper.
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
	/// Only the runtime builds instances, by wrapping an existing Java enum constant, and managed
	/// code cannot create new constants. The transfer argument says whether the wrapper takes over,
	/// copies or leaves the incoming reference.
	/// </summary>
	internal IntegrationError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	public unsafe int Code {
		[Register ("getCode", "()I", "")]
		get { return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCode.()I", this, null); }
	}

	/// <summary>
	/// Looks up a constant by its Java name through the enum's static valueOf. For example,
	/// ValueOf("PRINTER_ERROR") yields the same Java constant as PrinterError. Names are case
	/// sensitive and use the upper-case Java spelling, not the managed property name. Java's
	/// valueOf throws for a name that matches no constant, so a misspelled name surfaces as a Java
	/// exception rather than a null result.
	/// </summary>
	[Register ("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/IntegrationError;", "")]
	public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError? ValueOf (string? p0)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
		// The argument must first become a Java string, and this creates a JNI local reference
		// that this method owns until the finally block.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			// One-slot argument buffer on the stack, holding the Java string handle for the single
			// String parameter in the signature.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned local reference is handed to the wrapper lookup, which takes ownership
			// of it.
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs whether valueOf returns or throws, so the temporary string's local reference is
			// released on every path. Without this, local references would pile up in the current
			// JNI frame on repeated calls.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Returns all constants through the enum's static values, in Java declaration order. That
	/// order need not match the order of the properties in this class.
	/// </summary>
	[Register ("values", "()[Lpl/lantevan/payapp/app2app/domain/IntegrationError;", "")]
	public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError[] Values ()
	{
		const string __id = "values.()[Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
		// GetArray takes over the local reference to the Java array and copies its elements into a
		// managed array of wrappers. The trailing ! asserts a non-null result.
		return (PL.Lantevan.Payapp.App2app.Domain.IntegrationError[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError))!;
	}

	/// <summary>
	/// Each constant property reads the Java static field of the same upper-case name on every
	/// access. The id has the form "FIELD_NAME.Ltype;", where the part after the dot is the JNI
	/// descriptor of the field's type. Here that is "APPLICATION_BUSY" followed by the descriptor
	/// of IntegrationError itself.
	/// </summary>
	[Register ("APPLICATION_BUSY")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError ApplicationBusy {
		get {
			const string __id = "APPLICATION_BUSY.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// Ownership of the local reference passes to the wrapper, and the ! asserts that the
			// static field is set.
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("APPLICATION_NOT_AVAILABLE")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError ApplicationNotAvailable {
		get {
			const string __id = "APPLICATION_NOT_AVAILABLE.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("APPLICATION_NOT_CONNECTED")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError ApplicationNotConnected {
		get {
			const string __id = "APPLICATION_NOT_CONNECTED.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("BATTERY_TOO_LOW")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError BatteryTooLow {
		get {
			const string __id = "BATTERY_TOO_LOW.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("CASHIER_LOGIN_ABORTED")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError CashierLoginAborted {
		get {
			const string __id = "CASHIER_LOGIN_ABORTED.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("FETCH_CASHIERS_ERROR_CODE")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError FetchCashiersErrorCode {
		get {
			const string __id = "FETCH_CASHIERS_ERROR_CODE.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("INCOMPATIBLE_APPLICATION_VERSION")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError IncompatibleApplicationVersion {
		get {
			const string __id = "INCOMPATIBLE_APPLICATION_VERSION.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("INVALID_REQUEST")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError InvalidRequest {
		get {
			const string __id = "INVALID_REQUEST.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("LOGIN_ABORTED_BY_USER_CODE")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError LoginAbortedByUserCode {
		get {
			const string __id = "LOGIN_ABORTED_BY_USER_CODE.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("NOT_ALLOWED")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError NotAllowed {
		get {
			const string __id = "NOT_ALLOWED.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("NO_CASHIER_CODE")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError NoCashierCode {
		get {
			const string __id = "NO_CASHIER_CODE.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("NO_TRANSACTION_TO_RETURN")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError NoTransactionToReturn {
		get {
			const string __id = "NO_TRANSACTION_TO_RETURN.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	/// <summary>
	/// The printer constants that follow share the PRINTER_ERROR prefix but are separate Java
	/// fields. A constant added on the Java side still appears in Values and ValueOf, but it has no
	/// named property until one is added here.
	/// </summary>
	[Register ("PRINTER_ERROR")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError PrinterError {
		get {
			const string __id = "PRINTER_ERROR.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("PRINTER_ERROR_BUSY")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError PrinterErrorBusy {
		get {
			const string __id = "PRINTER_ERROR_BUSY.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("PRINTER_ERROR_MALFUNCTIONS")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError PrinterErrorMalfunctions {
		get {
			const string __id = "PRINTER_ERROR_MALFUNCTIONS.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("PRINTER_ERROR_OUT_OF_PAPER")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError PrinterErrorOutOfPaper {
		get {
			const string __id = "PRINTER_ERROR_OUT_OF_PAPER.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("PRINTER_ERROR_OVERHEAT")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError PrinterErrorOverheat {
		get {
			const string __id = "PRINTER_ERROR_OVERHEAT.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("PROCESSING_FAILED")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError ProcessingFailed {
		get {
			const string __id = "PROCESSING_FAILED.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("TERMINAL_NOT_INITIALIZED")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError TerminalNotInitialized {
		get {
			const string __id = "TERMINAL_NOT_INITIALIZED.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("TIMEOUT_CODE")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError TimeoutCode {
		get {
			const string __id = "TIMEOUT_CODE.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("TRANSACTION_NOT_FOUND")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError TransactionNotFound {
		get {
			const string __id = "TRANSACTION_NOT_FOUND.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	/// <summary>
	/// Fields are resolved by the name in the id string when read. A Java field renamed without
	/// updating this string breaks only this property, and only at run time.
	/// </summary>
	[Register ("UNKNOWN_ERROR")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError UnknownError {
		get {
			const string __id = "UNKNOWN_ERROR.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("UNSUPPORTED_APPLICATION_CODE")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError UnsupportedApplicationCode {
		get {
			const string __id = "UNSUPPORTED_APPLICATION_CODE.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("WRONG_APPLICATION_ID_CODE")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError WrongApplicationIdCode {
		get {
			const string __id = "WRONG_APPLICATION_ID_CODE.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[Register ("WRONG_LOGIN_DATA_CODE")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError WrongLoginDataCode {
		get {
			const string __id = "WRONG_LOGIN_DATA_CODE.Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Wrapper for the Java nested class whose name ends in $Companion. Like the outer type, it has
	/// no generated callable wrapper, and its internal constructor means instances come only from
	/// the runtime wrapping an existing Java object.
	/// </summary>
	[Register ("pl/lantevan/payapp/app2app/domain/IntegrationError$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		/// <summary>
		/// This table hides the outer _members, so every lookup inside Companion resolves against
		/// the nested Java class, not the enum.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/IntegrationError$Companion", typeof (Companion));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// An instance method, not a static one, so it must be called on a Companion wrapper that
		/// came from Java. The id "fromCode.(I)L...;" means one int argument and an
		/// IntegrationError result. The result is nullable: if the Java method returns null, the
		/// zero handle yields a null wrapper.
		/// </summary>
		[Register ("fromCode", "(I)Lpl/lantevan/payapp/app2app/domain/IntegrationError;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.IntegrationError? FromCode (int code)
		{
			const string __id = "fromCode.(I)Lpl/lantevan/payapp/app2app/domain/IntegrationError;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The int goes straight into the JNI argument slot. Unlike the string in ValueOf,
				// it needs no local reference, so nothing has to be released afterwards.
				__args [0] = new JniArgumentValue (code);
				// Invoked nonvirtually on this wrapper's Java object, and the returned local
				// reference passes to the wrapper lookup.
				return Java.Lang.Object.GetObject<PL.Lantevan.Payapp.App2app.Domain.IntegrationError>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
