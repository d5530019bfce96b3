/*
 * Exposes the Java enum TransactionType to .NET. Each constant is a static property that fetches
 * the Java enum field on every read and wraps it. An instance also offers its integer Code, and
 * the type offers lookup by name through ValueOf and the full list through Values. The nested
 * Companion wrapper adds FromInt, which maps an integer to a constant, and
 * IsTransactionBackgroundHandled, which asks Java about a given constant; both are instance
 * methods, so they need a Companion object. All calls go through per-class JNI lookup tables, and
 * every Java reference returned is handed over with TransferLocalRef so it is released once
 * wrapped.
 */
using System;

using Android.Runtime;

namespace PL.Lantevan.Payapp.App2app.Domain
{
	/// <summary>
	/// <para>Transaction status type; Specifies current transaction status</para>
	/// <para><para></para><para></para><title>Java docs for </title><para><c>pl.lantevan.payapp.app2app.domain.TransactionType</c></para><para></para><para><a href="java/pl/lantevan/payapp/app2app/domain/TransactionType.html">JavaDocs</a></para></para>
	/// </summary>
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/TransactionType", DoNotGenerateAcw=true)]
	public sealed class TransactionType : global::Java.Lang.Enum
	{
		/// <summary>
		/// <para>Transaction has been canceled</para>
		/// </summary>
		[global::Android.Runtime.Register ("CANCELLATION")]
		public static TransactionType Cancellation {
			// Every read crosses JNI: the static field is fetched as a local reference and
			// GetObject wraps it, taking that reference over. Nothing is cached here, so keep the
			// result in a variable when it is used repeatedly. Compare constants with Equals or by
			// Code rather than assuming the same managed object comes back each time.
			get {
				var __v = _members.StaticFields.GetObjectValue ("CANCELLATION.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Internal status of application, don't use it in outer application</para>
		/// </summary>
		[global::Android.Runtime.Register ("CAN_PROCESS_TRANSACTION")]
		public static TransactionType CanProcessTransaction {
			get {
				// The field key joins the Java constant name with its type descriptor. A typo in
				// either part only shows up as a failed lookup at run time, not at build time.
				var __v = _members.StaticFields.GetObjectValue ("CAN_PROCESS_TRANSACTION.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Cashback available</para>
		/// </summary>
		[global::Android.Runtime.Register ("CASHBACK_AVAILABLE")]
		public static TransactionType CashbackAvailable {
			get {
				var __v = _members.StaticFields.GetObjectValue ("CASHBACK_AVAILABLE.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Internal status of application, don't use it in outer application</para>
		/// </summary>
		[global::Android.Runtime.Register ("CONNECTION_TEST")]
		public static TransactionType ConnectionTest {
			get {
				var __v = _members.StaticFields.GetObjectValue ("CONNECTION_TEST.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Currency is available</para>
		/// </summary>
		[global::Android.Runtime.Register ("CURRENCY")]
		public static TransactionType Currency {
			get {
				var __v = _members.StaticFields.GetObjectValue ("CURRENCY.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Decision dialog displayed</para>
		/// </summary>
		[global::Android.Runtime.Register ("DECISION")]
		public static TransactionType Decision {
			get {
				var __v = _members.StaticFields.GetObjectValue ("DECISION.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("LAST_TRANSACTION_REPORT")]
		public static TransactionType LastTransactionReport {
			get {
				// Works the same way as every other getter: one JNI field read and one wrap on
				// each access.
				var __v = _members.StaticFields.GetObjectValue ("LAST_TRANSACTION_REPORT.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Title available</para>
		/// </summary>
		[global::Android.Runtime.Register ("PAYMENT_TITLE_AVAILABLE")]
		public static TransactionType PaymentTitleAvailable {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PAYMENT_TITLE_AVAILABLE.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Transaction is being pre authorization transaction</para>
		/// </summary>
		[global::Android.Runtime.Register ("PREAUTHORIZATION")]
		public static TransactionType Preauthorization {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PREAUTHORIZATION.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Transaction is being pre authorization completion transaction</para>
		/// </summary>
		[global::Android.Runtime.Register ("PREAUTHORIZATION_COMPLETION")]
		public static TransactionType PreauthorizationCompletion {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PREAUTHORIZATION_COMPLETION.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Internal status of application, don't use it in outer application</para>
		/// </summary>
		[global::Android.Runtime.Register ("PRINT_LAST_RECEIPT")]
		public static TransactionType PrintLastReceipt {
			get {
				var __v = _members.StaticFields.GetObjectValue ("PRINT_LAST_RECEIPT.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Transaction type; Only card data reading</para>
		/// </summary>
		[global::Android.Runtime.Register ("READ_CARD_DATA")]
		public static TransactionType ReadCardData {
			get {
				var __v = _members.StaticFields.GetObjectValue ("READ_CARD_DATA.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Transaction type; Reconciliation</para>
		/// </summary>
		[global::Android.Runtime.Register ("RECONCILIATION")]
		public static TransactionType Reconciliation {
			get {
				var __v = _members.StaticFields.GetObjectValue ("RECONCILIATION.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Internal status of application, don't use it in outer application</para>
		/// </summary>
		[global::Android.Runtime.Register ("RECONCILIATION_REPORT")]
		public static TransactionType ReconciliationReport {
			get {
				var __v = _members.StaticFields.GetObjectValue ("RECONCILIATION_REPORT.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Transaction type; Refund</para>
		/// </summary>
		[global::Android.Runtime.Register ("REFUND")]
		public static TransactionType Refund {
			get {
				var __v = _members.StaticFields.GetObjectValue ("REFUND.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Transaction type; Sale transaction</para>
		/// </summary>
		[global::Android.Runtime.Register ("SALE")]
		public static TransactionType Sale {
			get {
				var __v = _members.StaticFields.GetObjectValue ("SALE.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Transaction is being sale with cashback</para>
		/// </summary>
		[global::Android.Runtime.Register ("SALE_WITH_CASHBACK")]
		public static TransactionType SaleWithCashback {
			// The getters differ only in the constant name inside the field key. A new constant
			// needs its Register name, its property and its key to agree.
			get {
				var __v = _members.StaticFields.GetObjectValue ("SALE_WITH_CASHBACK.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Internal status of application, don't use it in outer application.</para>
		/// </summary>
		[global::Android.Runtime.Register ("STOP_CURRENT_TRANSACTION")]
		public static TransactionType StopCurrentTransaction {
			get {
				var __v = _members.StaticFields.GetObjectValue ("STOP_CURRENT_TRANSACTION.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Tip available</para>
		/// </summary>
		[global::Android.Runtime.Register ("TIP_AVAILABLE")]
		public static TransactionType TipAvailable {
			get {
				var __v = _members.StaticFields.GetObjectValue ("TIP_AVAILABLE.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Internal status of the application. Don't use in the final application</para>
		/// </summary>
		[global::Android.Runtime.Register ("TRANSACTION_REPORT")]
		public static TransactionType TransactionReport {
			get {
				var __v = _members.StaticFields.GetObjectValue ("TRANSACTION_REPORT.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Transaction type unknown. This transaction is terminal-internal. Don't use in a final application.</para>
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static TransactionType Unknown {
			get {
				var __v = _members.StaticFields.GetObjectValue ("UNKNOWN.Lpl/lantevan/payapp/app2app/domain/TransactionType;");
				return global::Java.Lang.Object.GetObject<TransactionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Lookup table for the Java enum class. It is declared after the constant properties, but
		/// as a static field it is initialized with the type before any of those accessors can run,
		/// so its position does not matter.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("pl/lantevan/payapp/app2app/domain/TransactionType", typeof (TransactionType));

		/// <summary>
		/// Raw JNI class handle for the enum class.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the same table that the getters and methods here use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and the managed type of this
		/// wrapper to the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The wrapping path for constants returned from Java, used when GetObject or GetArray
		/// builds a wrapper. There is no public constructor, so enum values cannot be created from
		/// .NET.
		/// </summary>
		internal TransactionType (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Integer code of this constant, read with a nonvirtual getCode call on every access. The
		/// numbers are held in Java, not in this wrapper.
		/// </summary>
		public unsafe int Code {
			[global::Android.Runtime.Register ("getCode", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCode.()I", this, null);
			}
		}

		/// <summary>
		/// Looks up a constant by its exact Java name, as used in the Register attributes above.
		/// ValueOf("SALE") gives the same constant as Sale, while "Sale" does not match because
		/// Java enum names are case-sensitive. A name with no match makes the Java valueOf throw,
		/// and that surfaces as an exception here.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/TransactionType;", "")]
		public static unsafe TransactionType ValueOf (string p0)
		{
			// p0 becomes a Java string local reference, which is deleted in finally after the
			// call.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// A static call, so no instance is needed; the single argument is the name string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/TransactionType;", __args);
				return global::Java.Lang.Object.GetObject<TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Java values() returns a fresh array of every constant. GetArray copies it into a managed
		/// TransactionType[] of wrappers and releases the Java array reference, so changing the
		/// managed array affects neither Java nor later calls. The order is the Java declaration
		/// order, which need not follow the alphabetical order of the properties here.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lpl/lantevan/payapp/app2app/domain/TransactionType;", "")]
		public static unsafe TransactionType[] Values ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lpl/lantevan/payapp/app2app/domain/TransactionType;", null);
			return (TransactionType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (TransactionType))!;
		}

		/// <summary>
		/// Wrapper for the Java class TransactionType$Companion, which holds FromInt and
		/// IsTransactionBackgroundHandled. Its lookup table is separate from the enum's, and it has
		/// no public constructor, so a Companion instance must come from a Java reference.
		/// </summary>
		[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/TransactionType$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// The lookup table is keyed by the nested class name with its $ separator, which has
			/// to match the Java binary name.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("pl/lantevan/payapp/app2app/domain/TransactionType$Companion", typeof (Companion));

			internal static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The base-class plumbing mirrors the outer enum, but every member points at the
			/// Companion table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {return _members;}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Companion reference; transfer decides who releases it.
			/// </summary>
			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// An instance method, so it needs a Companion wrapper as its receiver. The int is
			/// passed by value and needs no cleanup. The method returns whichever TransactionType
			/// Java maps that integer to; what happens for an integer with no mapping is decided on
			/// the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("fromInt", "(I)Lpl/lantevan/payapp/app2app/domain/TransactionType;", "")]
			public unsafe TransactionType FromInt (int type)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (type);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromInt.(I)Lpl/lantevan/payapp/app2app/domain/TransactionType;", this, __args);
				// The returned constant is wrapped with TransferLocalRef. The ! only silences the
				// nullable warning, and a null Java result is not checked here.
				return global::Java.Lang.Object.GetObject<TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Returns Java's boolean answer for the given constant. A null argument is not
			/// rejected here; it is passed to Java as a null reference.
			/// </summary>
			[global::Android.Runtime.Register ("isTransactionBackgroundHandled", "(Lpl/lantevan/payapp/app2app/domain/TransactionType;)Z", "")]
			public unsafe bool IsTransactionBackgroundHandled (TransactionType _this_isTransactionBackgroundHandled)
			{
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Passes the underlying Java handle of the constant, or IntPtr.Zero for null.
					// The cast to Java.Lang.Object is how the code reaches the Handle property.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_this_isTransactionBackgroundHandled == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _this_isTransactionBackgroundHandled).Handle);
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isTransactionBackgroundHandled.(Lpl/lantevan/payapp/app2app/domain/TransactionType;)Z", this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has returned, so
					// garbage collection cannot finalize it and release its Java reference while
					// the handle is still in use. Because it sits in finally, this also holds when
					// the call throws.
					global::System.GC.KeepAlive (_this_isTransactionBackgroundHandled);
				}
			}

			/// <summary>
			/// Wrapper for the nested Java class TransactionType$Companion$WhenMappings. It exposes
			/// only the JNI plumbing shared by every wrapper here and has no callable members.
			/// </summary>
			[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/TransactionType$Companion$WhenMappings", DoNotGenerateAcw = true)]
			public sealed class WhenMappings : global::Java.Lang.Object {

				/// <summary>
				/// Has its own lookup table keyed by the doubly nested class name; it shares
				/// nothing with the Companion or enum tables.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("pl/lantevan/payapp/app2app/domain/TransactionType$Companion$WhenMappings", typeof (WhenMappings));

				internal static nint class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get {return _members;}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override nint ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Only this internal wrapping constructor exists, so no WhenMappings object can be
				/// created from .NET.
				/// </summary>
				internal WhenMappings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}
		}
	}
}
