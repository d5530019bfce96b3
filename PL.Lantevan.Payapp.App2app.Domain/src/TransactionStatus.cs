/*
 * Gives .NET code a handle on the Java TransactionStatus object, which pairs an integer result
 * code with a message, and lists the known result codes as int constants. Each wrapper instance
 * holds a JNI reference to its Java object. Every property and method forwards to that object
 * through the shared static _members table, naming the Java member by its exact name and
 * signature. Values coming back from Java arrive as local references and are handed over with
 * TransferLocalRef, so they are released once converted. Strings sent to Java are created as local
 * references and deleted in finally blocks after the call.
 */
using System;
using Android.Runtime;

namespace PL.Lantevan.Payapp.App2app.Domain
{
	/// <summary>
	/// <para>Class containing status code and its description for transaction, for example:
	/// <list type="bullet"><item><term> 0 - APPROVED </term></item><item><term> 1 - Transaction_rejected_HOST_AUTH </term></item><item><term> 2 - Transaction_rejected_OTHER_REASON </term></item></list>
	/// </para>
	/// <para><para></para><para></para><title>Java docs for </title><para><c>pl.lantevan.payapp.app2app.domain.TransactionStatus</c></para><para></para><para><a href="java/pl/lantevan/payapp/app2app/domain/TransactionStatus.html">JavaDocs</a></para></para>
	/// </summary>
	[global::Android.Runtime.Register("pl/lantevan/payapp/app2app/domain/TransactionStatus", DoNotGenerateAcw = true)]
	public sealed class TransactionStatus : global::Java.Lang.Object {

		/// <summary>
		/// Per-class JNI lookup table bound to the Java class name and this managed type. The
		/// constructor, the property getters and the methods all find their Java members through
		/// it, so the class path string must match the Java class exactly or those lookups fail at
		/// run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("pl/lantevan/payapp/app2app/domain/TransactionStatus", typeof (TransactionStatus));

		/// <summary>
		/// Raw JNI class handle for the Java class, read from the same lookup table.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the Java.Lang.Object base, so the runtime and this wrapper use
		/// the same member lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper stands for.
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
		/// Wraps a Java reference that already exists and runs no Java constructor; transfer
		/// decides whether the wrapper takes over that reference, and later releases it, or leaves
		/// it with the caller. Objects returned from Java, such as the result of Copy, reach .NET
		/// this way.
		/// </summary>
		internal TransactionStatus (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Result codes carried in Code. Because they are const, their values are copied into
		/// calling assemblies at build time and are never read from Java. Compare Code against them
		/// directly: a status whose Code is 100 matches TransactionRejectedTimeout, and one whose
		/// Code is 0 matches TransactionAccepted.
		/// </summary>
		[global::Android.Runtime.Register ("ALREADY_INVALIDATED_TRX")]
		public const int AlreadyInvalidatedTrx = 20;
		[global::Android.Runtime.Register ("CASHIER_NOT_LOGGED_IN")]
		public const int CashierNotLoggedIn = 30;
		[global::Android.Runtime.Register ("INCONSISTENT_INVALIDATION_AMOUNT")]
		public const int InconsistentInvalidationAmount = 83;
		[global::Android.Runtime.Register ("INVALID_MSG_DATA_TAG_FORMAT")]
		public const int InvalidMsgDataTagFormat = 98;
		[global::Android.Runtime.Register ("INVALID_MSG_FORMAT")]
		public const int InvalidMsgFormat = 99;
		[global::Android.Runtime.Register ("INVALID_TRX_AMOUNT")]
		public const int InvalidTrxAmount = 96;
		[global::Android.Runtime.Register ("INVALID_TRX_TYPE")]
		public const int InvalidTrxType = 97;
		[global::Android.Runtime.Register ("NO_INVALIDATED_TRX")]
		public const int NoInvalidatedTrx = 82;
		[global::Android.Runtime.Register ("NO_INVALIDATED_TRX_IN_MSG")]
		public const int NoInvalidatedTrxInMsg = 95;
		[global::Android.Runtime.Register ("PROHIBITED_TRX_TYPE")]
		public const int ProhibitedTrxType = 94;
		[global::Android.Runtime.Register ("SUCCESS_SIGN_AUTHORISATION")]
		public const int SuccessSignAuthorisation = 102;
		[global::Android.Runtime.Register ("TRANSACTION_ACCEPTED")]
		public const int TransactionAccepted = 0;
		[global::Android.Runtime.Register ("TRANSACTION_REJECTED_CARD_DATA_ISSUE")]
		public const int TransactionRejectedCardDataIssue = 4;
		[global::Android.Runtime.Register ("TRANSACTION_REJECTED_FAILURE_DOWNLOAD")]
		public const int TransactionRejectedFailureDownload = 5;
		[global::Android.Runtime.Register ("TRANSACTION_REJECTED_HOST_AUTH")]
		public const int TransactionRejectedHostAuth = 1;
		[global::Android.Runtime.Register ("TRANSACTION_REJECTED_HOST_AUTH_SPEC_TERMS")]
		public const int TransactionRejectedHostAuthSpecTerms = 3;
		[global::Android.Runtime.Register ("TRANSACTION_REJECTED_HOST_CONNECTION_FAILED")]
		public const int TransactionRejectedHostConnectionFailed = 105;
		[global::Android.Runtime.Register ("TRANSACTION_REJECTED_INVALID_PIN")]
		public const int TransactionRejectedInvalidPin = 6;
		[global::Android.Runtime.Register ("TRANSACTION_REJECTED_NOT_SUFFICIENT_FUNDS")]
		public const int TransactionRejectedNotSufficientFunds = 104;
		[global::Android.Runtime.Register ("TRANSACTION_REJECTED_OTHER_REASON")]
		public const int TransactionRejectedOtherReason = 2;
		[global::Android.Runtime.Register ("TRANSACTION_REJECTED_TIMEOUT")]
		public const int TransactionRejectedTimeout = 100;
		[global::Android.Runtime.Register ("TRANSACTION_REJECTED_TITLE_NOT_ALLOWED")]
		public const int TransactionRejectedTitleNotAllowed = 103;
		[global::Android.Runtime.Register ("TRANSACTION_REJECTED_USER_CANCELED")]
		public const int TransactionRejectedUserCanceled = 101;
		[global::Android.Runtime.Register ("TRX_INVALIDATING_IN_PROGRESS")]
		public const int TrxInvalidatingInProgress = 81;
		[global::Android.Runtime.Register ("UNAUTH_INVALIDATION_OFFLINE_TRX")]
		public const int UnauthInvalidationOfflineTrx = 80;

		// Metadata.xml XPath constructor reference: path="/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TransactionStatus']/constructor[@name='TransactionStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe TransactionStatus (int code, string message) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Handle is normally still zero here. If a Java
			// peer is already attached, the method returns early so that no second Java object is
			// created for this wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Converts message to a Java string local reference. It has to stay valid through the
			// whole constructor call and is deleted in the finally block.
			global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// The arguments sit on the stack in the order of the signature
				// (ILjava/lang/String;)V: the int code first, then the string reference.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (code);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_message);
				// The order matters. StartCreateInstance allocates the Java object, SetHandle
				// binds it to this wrapper, and only then does FinishCreateInstance run the Java
				// constructor with the arguments, so the link to the peer already exists while
				// that constructor executes. TransferLocalRef lets the wrapper take over the
				// reference from the allocation.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				// Runs even when the Java constructor throws, so the string reference is released
				// on every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TransactionStatus']/method[@name='getCode' and count(parameter)=0]"
		public unsafe int Code {
			// A nonvirtual call to getCode. The int comes back by value, so there is no reference
			// to release.
			[global::Android.Runtime.Register ("getCode", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCode.()I", this, null);
			}
		}


		// Metadata.xml XPath method reference: path="/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TransactionStatus']/method[@name='getMessage' and count(parameter)=0]"
		public unsafe string Message {
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				// GetString turns the returned Java string into a .NET string and, because of
				// TransferLocalRef, releases the local reference. The ! only silences the nullable
				// warning and checks nothing.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Going by the signatures, component1 returns the int and component2 returns the String,
		/// in the same order as the constructor's parameters.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
		}

		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Asks Java for a TransactionStatus built from the given code and message; this instance
		/// serves only as the receiver of the call. Both arguments are required. The result is
		/// wrapped with TransferLocalRef, so the returned wrapper owns its reference.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(ILjava/lang/String;)Lpl/lantevan/payapp/app2app/domain/TransactionStatus;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionStatus Copy (int code, string message)
		{
			// As in the constructor, the message reference is deleted in finally whether or not
			// the call throws.
			global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (code);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_message);
				global::Java.Interop.JniObjectReference __result;
				__result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ILjava/lang/String;)Lpl/lantevan/payapp/app2app/domain/TransactionStatus;", this, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Wrapper for the Java class TransactionStatus$Companion. It exposes nothing beyond the
		/// JNI plumbing shared by every wrapper here, so it offers nothing to call from .NET.
		/// </summary>
		[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/TransactionStatus$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// A separate lookup table for the Companion class; it shares nothing with the outer
			/// _members.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("pl/lantevan/payapp/app2app/domain/TransactionStatus$Companion", typeof (Companion));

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
			/// The only constructor is internal, so Companion wrappers come only from Java
			/// references.
			/// </summary>
			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
