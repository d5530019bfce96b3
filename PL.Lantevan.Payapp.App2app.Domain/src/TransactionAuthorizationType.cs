/*
 * Wraps the Java enum TransactionAuthorizationType as a managed Java.Lang.Enum subclass, and
 * exposes its NoAuthorization, Pin and Signature constants as static properties. Each property
 * reads the matching Java static field on every access and wraps the returned reference. Value
 * returns the int that each Java constant carries. ValueOf and Values mirror the standard Java
 * enum methods, finding a constant by name and listing all constants. Every JNI call goes through
 * the static _members table bound to the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/TransactionAuthorizationType", DoNotGenerateAcw=true)]
	public sealed partial class TransactionAuthorizationType : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("NO_AUTHORIZATION")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.TransactionAuthorizationType NoAuthorization {
			get {
				// Reads the NO_AUTHORIZATION static field, whose JNI type descriptor follows the
				// dot, and wraps it with ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionAuthorizationType> (_members.StaticFields.GetObjectValue ("NO_AUTHORIZATION.Lpl/lantevan/payapp/app2app/domain/TransactionAuthorizationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PIN")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.TransactionAuthorizationType Pin {
			get {
				// Same field read for PIN.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionAuthorizationType> (_members.StaticFields.GetObjectValue ("PIN.Lpl/lantevan/payapp/app2app/domain/TransactionAuthorizationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SIGNATURE")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.TransactionAuthorizationType Signature {
			get {
				// Same field read for SIGNATURE.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionAuthorizationType> (_members.StaticFields.GetObjectValue ("SIGNATURE.Lpl/lantevan/payapp/app2app/domain/TransactionAuthorizationType;").Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Used by the runtime to wrap an existing Java constant; transfer decides whether this
		/// peer owns the reference.
		/// </summary>
		internal TransactionAuthorizationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TransactionAuthorizationType']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()I", "")]
			get {
				// Non-virtual call to getValue with signature ()I, so the Java int comes back
				// directly as a C# int.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TransactionAuthorizationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/TransactionAuthorizationType;", "")]
		public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionAuthorizationType ValueOf (string? p0)
		{
			// Java string for the name lookup, freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A static call, so no instance is passed; under standard Java enum rules, valueOf
				// throws when no constant has that name, and that surfaces as an exception here.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/TransactionAuthorizationType;", __args);
				// The null-forgiving operator marks the result as non-null, because valueOf either
				// returns a constant or throws.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionAuthorizationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TransactionAuthorizationType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lpl/lantevan/payapp/app2app/domain/TransactionAuthorizationType;", "")]
		public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionAuthorizationType[] Values ()
		{
			// GetArray turns the returned Java array into a managed array of
			// TransactionAuthorizationType and releases the local reference; the cast is needed
			// because GetArray returns an untyped Array.
			return (global::PL.Lantevan.Payapp.App2app.Domain.TransactionAuthorizationType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lpl/lantevan/payapp/app2app/domain/TransactionAuthorizationType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::PL.Lantevan.Payapp.App2app.Domain.TransactionAuthorizationType));
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/TransactionAuthorizationType", typeof (TransactionAuthorizationType));
	}
}
