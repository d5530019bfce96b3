/*
 * Wraps the Java enum TransactionFlag as a managed Java.Lang.Enum subclass, and exposes its
 * ExtendedTransactionData, ReadyToSendConfirmation and TransactionFinalizationData constants as
 * static properties. Each property reads the matching Java static field on every access and wraps
 * the returned reference. Value returns the string each Java constant carries. ValueOf and Values
 * follow the standard Java enum methods, finding a constant by name and listing all constants.
 * Every JNI call resolves through the static _members table bound to the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/TransactionFlag", DoNotGenerateAcw=true)]
	public sealed partial class TransactionFlag : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("EXTENDED_TRANSACTION_DATA")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag ExtendedTransactionData {
			get {
				// Reads the EXTENDED_TRANSACTION_DATA static field and wraps it with ownership of
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag> (_members.StaticFields.GetObjectValue ("EXTENDED_TRANSACTION_DATA.Lpl/lantevan/payapp/app2app/domain/TransactionFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("READY_TO_SEND_CONFIRMATION")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag ReadyToSendConfirmation {
			get {
				// Same field read for READY_TO_SEND_CONFIRMATION.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag> (_members.StaticFields.GetObjectValue ("READY_TO_SEND_CONFIRMATION.Lpl/lantevan/payapp/app2app/domain/TransactionFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TRANSACTION_FINALIZATION_DATA")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag TransactionFinalizationData {
			get {
				// Same field read for TRANSACTION_FINALIZATION_DATA.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag> (_members.StaticFields.GetObjectValue ("TRANSACTION_FINALIZATION_DATA.Lpl/lantevan/payapp/app2app/domain/TransactionFlag;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives other wrappers the JNI class handle of this enum; `new` hides the base Enum
		/// class_ref.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java constant.
		/// </summary>
		internal TransactionFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string? Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TransactionFlag']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				// Unlike the int Value of the other enums, this getter returns a Java string; it
				// is converted to a managed string, its reference is released, and a Java null
				// gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TransactionFlag']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/TransactionFlag;", "")]
		public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag ValueOf (string? p0)
		{
			// Java string for the name lookup, freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static valueOf call; under standard Java enum rules, a name that matches no
				// constant throws, and that surfaces as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/TransactionFlag;", __args);
				// The null-forgiving operator marks the result as non-null, because valueOf either
				// returns a constant or throws.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TransactionFlag']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lpl/lantevan/payapp/app2app/domain/TransactionFlag;", "")]
		public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag[] Values ()
		{
			// GetArray turns the Java array into a managed TransactionFlag array and releases the
			// local reference; the cast is needed because GetArray returns an untyped Array.
			return (global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lpl/lantevan/payapp/app2app/domain/TransactionFlag;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag));
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/TransactionFlag", typeof (TransactionFlag));
	}
}
