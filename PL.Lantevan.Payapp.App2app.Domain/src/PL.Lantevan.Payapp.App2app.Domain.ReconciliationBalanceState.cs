/*
 * Exposes the Java enum ReconciliationBalanceState to managed code. Five static properties each
 * fetch one constant from a Java static field, Code reads the int a constant carries, and ValueOf
 * and Values give lookup by name and the full list. The nested Companion takes an int and returns
 * a constant through a Java instance call. Every call resolves through a per-class _members table
 * keyed by JNI name, and results come back as managed wrappers that take over the Java local
 * references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationBalanceState']"
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/ReconciliationBalanceState", DoNotGenerateAcw=true)]
	public sealed partial class ReconciliationBalanceState : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationBalanceState']/field[@name='FAILED']"
		[Register ("FAILED")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState Failed {
			get {
				// The key is the field name plus the enum's JNI type descriptor; it must match the
				// Java constant exactly.
				const string __id = "FAILED.Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;";
				// Read afresh on every access; nothing is cached on the managed side.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// Wraps the reference and takes over the local reference; the ! marks it non-null
				// without checking.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationBalanceState']/field[@name='IN_BALANCE']"
		[Register ("IN_BALANCE")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState InBalance {
			get {
				// Same pattern as Failed; only the field name differs.
				const string __id = "IN_BALANCE.Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationBalanceState']/field[@name='NO_TRANSACTIONS']"
		[Register ("NO_TRANSACTIONS")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState NoTransactions {
			get {
				// Same static-field read and wrap as the other constants.
				const string __id = "NO_TRANSACTIONS.Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationBalanceState']/field[@name='OUT_OF_BALANCE']"
		[Register ("OUT_OF_BALANCE")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState OutOfBalance {
			get {
				// Same pattern; a misspelled field name would fail only at run time.
				const string __id = "OUT_OF_BALANCE.Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationBalanceState']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState Unknown {
			get {
				// UNKNOWN is read like the others, with no special case here.
				const string __id = "UNKNOWN.Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Declared after the properties that read it. Static initializers run before any such
		/// read, so the order in the source is harmless.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/ReconciliationBalanceState", typeof (ReconciliationBalanceState));
		/// <summary>
		/// JNI handle of the Java enum class, hiding the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this enum's member table, so its calls resolve against
		/// ReconciliationBalanceState.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification="Target is a Java instance, it can't be trimmed or NativeAOT compiled.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type bound here, for
		/// the base class's dispatch checks.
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
		/// Only constructor, used when GetObject wraps a Java constant returned by the getters,
		/// ValueOf, Values or FromInt.
		/// </summary>
		internal ReconciliationBalanceState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Reads the int stored in the Java constant through getCode. Nothing here ties that number
		/// to the constant's position in Values.
		/// </summary>
		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationBalanceState']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "")]
			get  {
				const string __id = "getCode.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationBalanceState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;", "")]
		public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState ValueOf (string p0)
		{
			// Looks a constant up by its exact Java name, so "IN_BALANCE" gives the same object as
			// InBalance. An unknown name or null makes Java's valueOf throw.
			const string __id = "valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;";
			// Local reference for the name, deleted in finally whether or not valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A static call, so no enum instance is needed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationBalanceState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;", "")]
		public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState[] Values ()
		{
			// Java values() returns the constants in declaration order, and GetArray converts that
			// into a managed array of wrappers.
			const string __id = "values.()[Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationBalanceState.Companion']"
		[Register ("pl/lantevan/payapp/app2app/domain/ReconciliationBalanceState$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// The companion's own table, bound to the $Companion nested Java class and separate
			/// from the enum's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/ReconciliationBalanceState$Companion", typeof (Companion));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification="Target is a Java instance, it can't be trimmed or NativeAOT compiled.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Lets the base class look up calls against the companion class, not the enum.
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
			/// Only constructor, so a Companion wrapper always starts from an existing Java
			/// reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationBalanceState.Companion']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInt", "(I)Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState FromInt (int code)
			{
				// Calls Java fromInt on the companion instance, passing code as the single int
				// argument. Which constant comes back, including for a number no constant carries,
				// is decided on the Java side, and the ! only asserts non-null.
				const string __id = "fromInt.(I)Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (code);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned constant and takes over its local reference, as the static
				// getters do.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

		}
	}
}
