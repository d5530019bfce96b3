/*
 * Exposes the Java enum ProgressType to managed code. Each static property reads one constant from
 * a Java static field and returns its managed wrapper, while ValueOf and Values reach the enum's
 * name lookup and full listing. All calls go through the _members table keyed by the JNI class
 * name. Nothing is cached on the managed side, so every property read is a fresh JNI field read.
 * The type carries the Obsolete attribute, so each use of it in managed code draws a compiler
 * warning.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']"
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/ProgressType", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public sealed partial class ProgressType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='HOST_AUTHORIZATION_1']"
		[Register ("HOST_AUTHORIZATION_1")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType HostAuthorization1 {
			get {
				// The field key is the Java field name followed by its JNI type descriptor, here
				// the enum's own class. The lookup therefore finds a static field of type
				// ProgressType.
				const string __id = "HOST_AUTHORIZATION_1.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				// Read anew on every access of the property; nothing is kept in managed code
				// between reads.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// Wraps the returned local reference and takes ownership of it. The ! marks the
				// constant non-null without checking.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='HOST_AUTHORIZATION_2']"
		[Register ("HOST_AUTHORIZATION_2")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType HostAuthorization2 {
			get {
				// Same pattern as HostAuthorization1. Only the field name in the key differs, and
				// it must match the Java constant exactly, case and underscores included.
				const string __id = "HOST_AUTHORIZATION_2.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='HOST_AUTHORIZATION_3']"
		[Register ("HOST_AUTHORIZATION_3")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType HostAuthorization3 {
			get {
				// The trailing digit is part of the Java field name, so HOST_AUTHORIZATION_3 is
				// looked up as its own field, not built from the other two.
				const string __id = "HOST_AUTHORIZATION_3.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='PRINTING_CONFIRMATION_COPY']"
		[Register ("PRINTING_CONFIRMATION_COPY")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType PrintingConfirmationCopy {
			get {
				// Same static-field read; the descriptor after the dot stays the enum class for
				// every constant in this type.
				const string __id = "PRINTING_CONFIRMATION_COPY.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='PRINTING_ERROR_CONFIRMATION']"
		[Register ("PRINTING_ERROR_CONFIRMATION")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType PrintingErrorConfirmation {
			get {
				// Identical apart from the field name; a misspelled name here fails only at run
				// time, when the field lookup runs.
				const string __id = "PRINTING_ERROR_CONFIRMATION.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='PRINTING_OK_CONFIRMATION']"
		[Register ("PRINTING_OK_CONFIRMATION")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType PrintingOkConfirmation {
			get {
				// The key format is the same as the rest: field name, a dot, then the enum's JNI
				// type descriptor.
				const string __id = "PRINTING_OK_CONFIRMATION.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='PRINTING_REVERSAL_CONFIRMATION']"
		[Register ("PRINTING_REVERSAL_CONFIRMATION")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType PrintingReversalConfirmation {
			get {
				// Same static-field read and wrap as the other constants.
				const string __id = "PRINTING_REVERSAL_CONFIRMATION.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='SIGN_VERIFICATION']"
		[Register ("SIGN_VERIFICATION")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType SignVerification {
			get {
				// Read fresh each call, like every property in this type.
				const string __id = "SIGN_VERIFICATION.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='TRANSACTION_REVERSAL']"
		[Register ("TRANSACTION_REVERSAL")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType TransactionReversal {
			get {
				// This ProgressType constant shares its Java field name with the int constant
				// TRANSACTION_REVERSAL in ProgressInfo, but the two are separate fields of
				// different types in different classes.
				const string __id = "TRANSACTION_REVERSAL.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType Unknown {
			get {
				// The UNKNOWN constant is read like any other; there is no special handling for it
				// here.
				const string __id = "UNKNOWN.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='WAITING_FOR_AMOUNT']"
		[Register ("WAITING_FOR_AMOUNT")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType WaitingForAmount {
			get {
				// Same static-field read; the result wraps whatever object Java stores in
				// WAITING_FOR_AMOUNT.
				const string __id = "WAITING_FOR_AMOUNT.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='WAITING_FOR_CARD']"
		[Register ("WAITING_FOR_CARD")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType WaitingForCard {
			get {
				// The field name matches ProgressInfo's WAITING_FOR_CARD int constant, but this
				// reads an enum object, not a number.
				const string __id = "WAITING_FOR_CARD.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='WAITING_FOR_CASHBACK']"
		[Register ("WAITING_FOR_CASHBACK")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType WaitingForCashback {
			get {
				// Same pattern: the field key, the static read, then the wrap with ownership taken
				// over.
				const string __id = "WAITING_FOR_CASHBACK.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='WAITING_FOR_DCC_DECISION']"
		[Register ("WAITING_FOR_DCC_DECISION")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType WaitingForDccDecision {
			get {
				// Same static-field read and wrap as the other constants.
				const string __id = "WAITING_FOR_DCC_DECISION.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='WAITING_FOR_LOGIN']"
		[Register ("WAITING_FOR_LOGIN")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType WaitingForLogin {
			get {
				// Same pattern as the other constants.
				const string __id = "WAITING_FOR_LOGIN.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='WAITING_FOR_PIN']"
		[Register ("WAITING_FOR_PIN")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType WaitingForPin {
			get {
				// Same pattern; ValueOf("WAITING_FOR_PIN") names the same Java constant.
				const string __id = "WAITING_FOR_PIN.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='WAITING_FOR_PREVIOUS_AMOUNT']"
		[Register ("WAITING_FOR_PREVIOUS_AMOUNT")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType WaitingForPreviousAmount {
			get {
				// Same static-field read, keyed by the WAITING_FOR_PREVIOUS_AMOUNT name.
				const string __id = "WAITING_FOR_PREVIOUS_AMOUNT.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/field[@name='WAITING_FOR_PREVIOUS_AUTHORIZATION_ID']"
		[Register ("WAITING_FOR_PREVIOUS_AUTHORIZATION_ID")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ProgressType WaitingForPreviousAuthorizationId {
			get {
				// The last of the constant getters, following the same key, read and wrap steps.
				const string __id = "WAITING_FOR_PREVIOUS_AUTHORIZATION_ID.Lpl/lantevan/payapp/app2app/domain/ProgressType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Declared after the properties that read it. C# runs static field initializers before any
		/// of those reads can happen, so the order in the source does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/ProgressType", typeof (ProgressType));
		/// <summary>
		/// JNI handle of the Java enum class, hiding the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this enum's member table, so calls it makes resolve against
		/// ProgressType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification="Target is a Java instance, it can't be trimmed or NativeAOT compiled.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper binds, for the base class's dispatch checks.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only constructor, used when an existing Java enum constant is wrapped, as GetObject does
		/// in the getters above.
		/// </summary>
		internal ProgressType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/ProgressType;", "")]
		public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.ProgressType ValueOf (string p0)
		{
			// Java's valueOf matches the exact constant name, so "WAITING_FOR_PIN" gives the same
			// constant as the WaitingForPin property. An unknown name or null makes the Java
			// method throw, and that reaches managed code as an exception.
			const string __id = "valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/ProgressType;";
			// Local reference for the name, released in finally even when valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A static call, so no instance is needed; only the argument pointer is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lpl/lantevan/payapp/app2app/domain/ProgressType;", "")]
		public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.ProgressType[] Values ()
		{
			// Java values() lists the constants in declaration order. GetArray builds a managed
			// ProgressType array from the returned Java array, wrapping each element and taking
			// over the array's local reference.
			const string __id = "values.()[Lpl/lantevan/payapp/app2app/domain/ProgressType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::PL.Lantevan.Payapp.App2app.Domain.ProgressType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::PL.Lantevan.Payapp.App2app.Domain.ProgressType));
		}

	}
}
