/*
 * Wraps a Java SaleRequest object so .NET code can build one and read its fields through JNI. The
 * public constructor and Copy both send five values to Java in the order long, Long, Long, String
 * and boolean. Every getter, componentN method and Copy looks up its Java method in the shared
 * static _members table by a "name.signature" id and calls it nonvirtually on this object's
 * handle. Java results come back as local references that are handed to a wrapper or string
 * converter, which takes ownership of them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='SaleRequest']"
	[Register ("pl/lantevan/payapp/app2app/domain/SaleRequest", DoNotGenerateAcw=true)]
	[Obsolete ("This class is obsoleted in this android platform")]
	public sealed class SaleRequest : global::PL.Lantevan.Payapp.App2app.Domain.PaymentRequest {
		/// <summary>
		/// Gives other binding code the JNI class handle that _members resolved, the same handle
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this type's member table, so ids such as
		/// "getAmount.()J" resolve against this Java class rather than the base class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's JNI handle and managed type to
		/// base-class code, both taken from _members.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a Java object; transfer
		/// says whether this wrapper takes over that reference.
		/// </summary>
		internal SaleRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='SaleRequest']/constructor[@name='SaleRequest' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(JLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Z)V", "")]
		public unsafe SaleRequest (long amount, global::Java.Lang.Long? amountTip, global::Java.Lang.Long? amountCashback, string? transactionDescription, bool noPrintout)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so Handle is normally zero here; a nonzero handle
			// means the Java peer already exists, and creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The description becomes a JNI local reference, which the finally block deletes
			// whether or not construction succeeds.
			IntPtr native_transactionDescription = JNIEnv.NewString (transactionDescription);
			try {
				// The five slots follow the JNI signature: J (long), two java.lang.Long, a String
				// and Z (boolean).
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (amount);
				// A null Long is passed as a zero handle, so the Java constructor receives null
				// for that argument.
				__args [1] = new JniArgumentValue ((amountTip is null) ? IntPtr.Zero : ((global::Java.Lang.Object) amountTip).Handle);
				__args [2] = new JniArgumentValue ((amountCashback is null) ? IntPtr.Zero : ((global::Java.Lang.Object) amountCashback).Handle);
				__args [3] = new JniArgumentValue (native_transactionDescription);
				__args [4] = new JniArgumentValue (noPrintout);
				// The handle is attached between the start and finish steps, so the Java object is
				// tied to this wrapper before construction completes; TransferLocalRef lets the
				// wrapper take over the local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Z)V", this, __args);
			} finally {
				// KeepAlive keeps the two Long wrappers reachable until the JNI call has finished
				// using their raw handles in __args.
				JNIEnv.DeleteLocalRef (native_transactionDescription);
				GC.KeepAlive (amountTip);
				GC.KeepAlive (amountCashback);
			}
		}


		/// <summary>
		/// A single static table per type, keyed by the JNI class name; it caches method lookups by
		/// id for every member below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/SaleRequest", typeof (SaleRequest));

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='SaleRequest']/method[@name='getAmount' and count(parameter)=0]"
		public unsafe long Amount {
			[Register ("getAmount", "()J", "")]
			get {
				// The id joins the Java getter name with its signature: no arguments, returning a
				// long (J).
				const string __id = "getAmount.()J";
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='SaleRequest']/method[@name='getAmountCashback' and count(parameter)=0]"
		public unsafe global::Java.Lang.Long? AmountCashback {
			[Register ("getAmountCashback", "()Ljava/lang/Long;", "")]
			get {
				const string __id = "getAmountCashback.()Ljava/lang/Long;";
				// The returned local reference passes to GetObject, which wraps it as a Long and
				// owns the reference; a Java null yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='SaleRequest']/method[@name='getAmountTip' and count(parameter)=0]"
		public unsafe global::Java.Lang.Long? AmountTip {
			[Register ("getAmountTip", "()Ljava/lang/Long;", "")]
			get {
				const string __id = "getAmountTip.()Ljava/lang/Long;";
				// Follows the same pattern as AmountCashback, but calls getAmountTip.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='SaleRequest']/method[@name='getNoPrintout' and count(parameter)=0]"
		public unsafe bool NoPrintout {
			[Register ("getNoPrintout", "()Z", "")]
			get {
				const string __id = "getNoPrintout.()Z";
				// Z in the signature is the JNI boolean type, read with the Boolean invoker.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='SaleRequest']/method[@name='getTransactionDescription' and count(parameter)=0]"
		public unsafe string? TransactionDescription {
			[Register ("getTransactionDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTransactionDescription.()Ljava/lang/String;";
				// GetString converts the Java string to a .NET string and takes over the local
				// reference; a Java null gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='SaleRequest']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			// The component methods' return types follow the constructor's parameter types in
			// order: long, Long, Long, String, boolean.
			const string __id = "component1.()J";

			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='SaleRequest']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/Long;";
			// The raw object reference is held in __rm, and its handle is passed to GetObject with
			// ownership.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='SaleRequest']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/Long;";
			// Same as Component2: an object call whose result is wrapped as a Long.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='SaleRequest']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts the Java string result and releases its local reference in the same call.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='SaleRequest']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Z", "")]
		public unsafe bool Component5 ()
		{
			const string __id = "component5.()Z";

			// Read with the Boolean invoker, matching the Z return type.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='SaleRequest']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register ("copy", "(JLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Z)Lpl/lantevan/payapp/app2app/domain/SaleRequest;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.SaleRequest? Copy (long amount, global::Java.Lang.Long? amountTip, global::Java.Lang.Long? amountCashback, string? transactionDescription, bool noPrintout)
		{
			// Copy calls the Java copy method on this instance with a full set of five values,
			// packed the same way as in the constructor.
			const string __id = "copy.(JLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Z)Lpl/lantevan/payapp/app2app/domain/SaleRequest;";
			IntPtr native_transactionDescription = JNIEnv.NewString (transactionDescription);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (amount);
				__args [1] = new JniArgumentValue ((amountTip is null) ? IntPtr.Zero : ((global::Java.Lang.Object) amountTip).Handle);
				__args [2] = new JniArgumentValue ((amountCashback is null) ? IntPtr.Zero : ((global::Java.Lang.Object) amountCashback).Handle);
				__args [3] = new JniArgumentValue (native_transactionDescription);
				__args [4] = new JniArgumentValue (noPrintout);
				// The call is nonvirtual and targets this instance, and the result is a different
				// Java SaleRequest reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as a SaleRequest peer that owns the local
				// reference; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.SaleRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup matches the constructor: the string local reference is deleted, and the
				// Long wrappers stay alive until the call has returned.
				JNIEnv.DeleteLocalRef (native_transactionDescription);
				GC.KeepAlive (amountTip);
				GC.KeepAlive (amountCashback);
			}
		}

	}
}
