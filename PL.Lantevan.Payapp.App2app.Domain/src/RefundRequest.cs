/*
 * Wraps a Java refund request so .NET code can build one from an amount, a description and a
 * no-printout flag, read those values back and make changed copies. Every member crosses JNI
 * through the static _members table: the constructor creates the Java object and attaches its
 * handle, and the getters, componentN methods and Copy call Java methods by name and signature on
 * that handle. Managed strings become local references that are deleted after each call.
 */
using System;
using Android.Runtime;

namespace PL.Lantevan.Payapp.App2app.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundRequest']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/RefundRequest", DoNotGenerateAcw=true)]
	public sealed class RefundRequest : global::PL.Lantevan.Payapp.App2app.Domain.PaymentRequest {
		/// <summary>
		/// Hides the base class_ref so callers get this type's own Java class handle rather than
		/// the one for PaymentRequest.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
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
		/// Wraps a Java object that already exists, as GetObject does for the result of Copy;
		/// transfer says whether this peer takes over the reference.
		/// </summary>
		internal RefundRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/RefundRequest", typeof (RefundRequest));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundRequest']/constructor[@name='RefundRequest' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/String;Z)V", "")]
		public unsafe RefundRequest (long amount, string? transactionDescription, bool noPrintout)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so returning
			// here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Converted before the try, so the finally only runs once there is a local reference
			// to delete.
			IntPtr native_transactionDescription = global::Android.Runtime.JNIEnv.NewString (transactionDescription);
			try {
				// Three slots in signature order (JLjava/lang/String;Z)V: J is the long amount,
				// then the string, then Z for the boolean; reordering them would hand values to
				// the wrong Java parameters.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (amount);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_transactionDescription);
				__args [2] = new global::Java.Interop.JniArgumentValue (noPrintout);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;Z)V", this.GetType (), __args);
				// The handle is attached between the two steps, so the peer owns the new Java
				// reference before FinishCreateInstance is given this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;Z)V", this, __args);
			} finally {
				// Runs even when construction throws; the string reference is only needed while
				// the constructor call is in progress.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionDescription);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundRequest']/method[@name='getAmount' and count(parameter)=0]"
		public unsafe long Amount {
			[global::Android.Runtime.Register ("getAmount", "()J", "")]
			get {
				const string __id = "getAmount.()J";
				// Nonvirtual call of the Java getter by its name.signature id; the class is
				// sealed, so no managed override can exist.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundRequest']/method[@name='getNoPrintout' and count(parameter)=0]"
		public unsafe bool NoPrintout {
			[global::Android.Runtime.Register ("getNoPrintout", "()Z", "")]
			get {
				const string __id = "getNoPrintout.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundRequest']/method[@name='getTransactionDescription' and count(parameter)=0]"
		public unsafe string? TransactionDescription {
			[global::Android.Runtime.Register ("getTransactionDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTransactionDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference once the
				// text is read; a Java null gives a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundRequest']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			// componentN accessors read by position: component1 returns a long, matching amount,
			// the first constructor parameter.
			const string __id = "component1.()J";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundRequest']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundRequest']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Z", "")]
		public unsafe bool Component3 ()
		{
			const string __id = "component3.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundRequest']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("copy", "(JLjava/lang/String;Z)Lpl/lantevan/payapp/app2app/domain/RefundRequest;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.RefundRequest Copy (long amount, string? transactionDescription, bool noPrintout)
		{
			const string __id = "copy.(JLjava/lang/String;Z)Lpl/lantevan/payapp/app2app/domain/RefundRequest;";
			IntPtr native_transactionDescription = global::Android.Runtime.JNIEnv.NewString (transactionDescription);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (amount);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_transactionDescription);
				__args [2] = new global::Java.Interop.JniArgumentValue (noPrintout);
				// The three new values are passed by position as in the constructor, and the Java
				// object that copy returns is wrapped as a RefundRequest peer.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The ! only silences the nullable check; a null reference from Java would come
				// back as null.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.RefundRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionDescription);
			}
		}

	}
}
