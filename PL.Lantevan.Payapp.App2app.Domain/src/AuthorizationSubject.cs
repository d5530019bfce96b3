/*
 * Gives C# access to a Java enum with five constants. Each constant property reads a Java static
 * field and wraps the reference in a managed peer. ValueOf and Values call the enum's static
 * methods, Value reads a constant's int through getValue, and the nested Companion class calls
 * fromInt on a companion object. Every JNI lookup goes through a static JniPeerMembers table keyed
 * by "name.signature" strings, and those strings must match the Java class exactly or the lookup
 * fails at run time.
 */
using System;
using Android.Runtime;

namespace PL.Lantevan.Payapp.App2app.Domain;

// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='AuthorizationSubject']"
[global::Android.Runtime.Register("pl/lantevan/payapp/app2app/domain/AuthorizationSubject", DoNotGenerateAcw=true)]
public sealed partial class AuthorizationSubject : global::Java.Lang.Enum
{
	/// <summary>
	/// Each read makes a new JNI call to fetch the static field, then wraps the returned local
	/// reference as a managed AuthorizationSubject.
	/// </summary>
	[global::Android.Runtime.Register("CARD_ISSUER")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject CardIssuer {
		get {
			// The id is the field name, a dot, and the field's JNI type descriptor. Here the
			// field's type is the enum class itself.
			const string __id = "CARD_ISSUER.Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef hands the local reference from the field read to the wrapper, which
			// then owns it. The null-forgiving operator only silences the nullable warning and
			// performs no check.
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Same lookup as CardIssuer, against the MERCHANT static field.
	/// </summary>
	[global::Android.Runtime.Register("MERCHANT")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject Merchant {
		get {
			const string __id = "MERCHANT.Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Same lookup as CardIssuer, against the NO_AUTHORIZATION static field.
	/// </summary>
	[global::Android.Runtime.Register("NO_AUTHORIZATION")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject NoAuthorization {
		get {
			const string __id = "NO_AUTHORIZATION.Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Same lookup as CardIssuer, against the OTHER static field.
	/// </summary>
	[global::Android.Runtime.Register("OTHER")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject Other {
		get {
			const string __id = "OTHER.Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Same lookup as CardIssuer, against the PROCESSOR_CARD static field.
	/// </summary>
	[global::Android.Runtime.Register("PROCESSOR_CARD")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject ProcessorCard {
		get {
			const string __id = "PROCESSOR_CARD.Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Hides the inherited class_ref so that code in this assembly gets this enum's JNI class
	/// handle rather than the base Enum class handle.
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
	/// ThresholdClass and ThresholdType report this exact Java class and managed type to the
	/// Java.Lang.Object base.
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
	/// Wraps a Java reference that already exists. The transfer argument tells the base class
	/// whether it takes ownership of the handle or must leave it alone.
	/// </summary>
	internal AuthorizationSubject (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Static initialization runs before any static member is first used, so every property above
	/// can read this table even though it is declared after them.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/AuthorizationSubject", typeof (AuthorizationSubject));

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='AuthorizationSubject']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;", "")]
	public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject ValueOf (string? p0)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;";
		// The managed string is copied into a new Java string local reference, which is then
		// passed as the single argument.
		IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// The local reference is released in finally, so it is freed even if the Java call
			// throws.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='AuthorizationSubject']/method[@name='values' and count(parameter)=0]"
	[global::Android.Runtime.Register ("values", "()[Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;", "")]
	public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject[]? Values ()
	{
		const string __id = "values.()[Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;";
		// Passing null as the argument list matches the "()" signature, which takes no parameters.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// GetArray turns the returned Java array into a managed array of AuthorizationSubject
		// peers and takes ownership of the array's local reference.
		return (global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject[]?)global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='AuthorizationSubject']/method[@name='getValue' and count(parameter)=0]"
	public unsafe int Value {
		[global::Android.Runtime.Register ("getValue", "()I", "")]
		get {
			const string __id = "getValue.()I";
			// The call is nonvirtual, so it runs the getValue defined on this Java class for this
			// constant.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/AuthorizationSubject$Companion", DoNotGenerateAcw=true)]
	public sealed partial class Companion : global::Java.Lang.Object
	{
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

		internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This is an instance method, so it needs a Companion object wrapping a real Java
		/// companion reference. It passes the int unchanged as the JNI argument and wraps whatever
		/// constant the Java side returns.
		/// </summary>
		[global::Android.Runtime.Register ("fromInt", "(I)Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject FromInt (int value)
		{
			const string __id = "fromInt.(I)Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Separate lookup table for the nested Java class named with the "$Companion" suffix. The
		/// Companion members use this table and never the outer enum's.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/AuthorizationSubject$Companion", typeof (AuthorizationSubject.Companion));
	}
}
