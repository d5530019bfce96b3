/*
 * Wraps the Java enum TransactionProcessingMode as a managed Java.Lang.Enum subclass, and exposes
 * its Offline and Online constants as static properties. Each property reads its Java static field
 * on every access and wraps the returned reference. Value returns the int that each constant
 * carries. ValueOf and Values follow the standard Java enum methods. All calls resolve through the
 * static _members table bound to the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/TransactionProcessingMode", DoNotGenerateAcw=true)]
	public sealed partial class TransactionProcessingMode : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("OFFLINE")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.TransactionProcessingMode Offline {
			get {
				// Reads the OFFLINE static field and wraps it with ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionProcessingMode> (_members.StaticFields.GetObjectValue ("OFFLINE.Lpl/lantevan/payapp/app2app/domain/TransactionProcessingMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ONLINE")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.TransactionProcessingMode Online {
			get {
				// Same field read for ONLINE.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionProcessingMode> (_members.StaticFields.GetObjectValue ("ONLINE.Lpl/lantevan/payapp/app2app/domain/TransactionProcessingMode;").Handle, JniHandleOwnership.TransferLocalRef);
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
		internal TransactionProcessingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TransactionProcessingMode']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()I", "")]
			get {
				// Non-virtual getValue call with signature ()I, so the Java int is returned
				// directly.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TransactionProcessingMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/TransactionProcessingMode;", "")]
		public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionProcessingMode ValueOf (string? p0)
		{
			// Java string for the name lookup, freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static valueOf call; under standard Java enum rules, an unknown name throws, and
				// that surfaces as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/TransactionProcessingMode;", __args);
				// The null-forgiving operator marks the result as non-null, because valueOf either
				// returns a constant or throws.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionProcessingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TransactionProcessingMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lpl/lantevan/payapp/app2app/domain/TransactionProcessingMode;", "")]
		public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionProcessingMode[] Values ()
		{
			// GetArray turns the Java array into a managed TransactionProcessingMode array and
			// releases the local reference; the cast is needed because GetArray returns an untyped
			// Array.
			return (global::PL.Lantevan.Payapp.App2app.Domain.TransactionProcessingMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lpl/lantevan/payapp/app2app/domain/TransactionProcessingMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::PL.Lantevan.Payapp.App2app.Domain.TransactionProcessingMode));
		}

		/// <summary>
		/// Binds member lookups to the Java enum class name; each field and method above resolves
		/// through it by name plus JNI signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/TransactionProcessingMode", typeof (TransactionProcessingMode));
	}
}
