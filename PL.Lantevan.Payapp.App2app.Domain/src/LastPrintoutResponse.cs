/*
 * Lets .NET code create and read instances of the Java class LastPrintoutResponse, a
 * PaymentResponse subtype, through JNI. All calls go through the static _members table, which is
 * keyed by the Java class name. The constructor and Copy put a long, a bool and two strings into a
 * four-slot native argument array and call Java by signature. Each property and ComponentN method
 * calls one Java getter and turns the local reference it returns into a .NET value. Java strings
 * created as arguments are deleted in finally blocks, so they are released even when the Java call
 * throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {

	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastPrintoutResponse']"
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/LastPrintoutResponse", DoNotGenerateAcw=true)]
	public sealed class LastPrintoutResponse : global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponse {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members, for other code in this assembly
		/// that needs the class reference directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static member table, so the base peer code looks up methods against
		/// this Java class and not a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this class's JNI class and managed type to the base
		/// Java.Lang.Object machinery.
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
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference or leaves its owner in charge.
		/// </summary>
		internal LastPrintoutResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastPrintoutResponse']/constructor[@name='LastPrintoutResponse' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(JZLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe LastPrintoutResponse (long protocolVersion, bool isSuccess, string? terminalId, string? merchantId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above passes IntPtr.Zero, so a non-zero Handle means a Java instance
			// is already bound to this object; in that case no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references here, before the try; the finally block
			// below deletes both of them.
			IntPtr native_terminalId = JNIEnv.NewString (terminalId);
			IntPtr native_merchantId = JNIEnv.NewString (merchantId);
			// JNI signature of the Java constructor: J is long, Z is boolean, then two
			// java.lang.String objects, and V means void. This order must match the four argument
			// slots filled below.
			const string __id = "(JZLjava/lang/String;Ljava/lang/String;)V";
			try {
				// The stack array lives only for this call, and slot order follows the signature:
				// protocolVersion, isSuccess, terminalId, merchantId.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (protocolVersion);
				__args [1] = new JniArgumentValue (isSuccess);
				__args [2] = new JniArgumentValue (native_terminalId);
				__args [3] = new JniArgumentValue (native_merchantId);
				// Start, SetHandle and Finish must run in this order: the Java object is obtained
				// first, the wrapper binds to it, and only then does FinishCreateInstance get a
				// bound `this`.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// TransferLocalRef hands the new local reference to this wrapper, so it is not
				// deleted separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs on both success and failure, so the argument strings do not pile up as
				// local references.
				JNIEnv.DeleteLocalRef (native_terminalId);
				JNIEnv.DeleteLocalRef (native_merchantId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastPrintoutResponse']/method[@name='isSuccess' and count(parameter)=0]"
		public unsafe bool IsSuccess {
			[global::Android.Runtime.Register ("isSuccess", "()Z", "")]
			get {
				// The id is the Java method name, a dot, then its signature; ()Z means no
				// arguments and a boolean result. Because the class is sealed, a nonvirtual call
				// is used.
				const string __id = "isSuccess.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastPrintoutResponse']/method[@name='getMerchantId' and count(parameter)=0]"
		public unsafe override string? MerchantId {
			[global::Android.Runtime.Register ("getMerchantId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMerchantId.()Ljava/lang/String;";
				// This overrides a PaymentResponse member, so the call goes through
				// InvokeAbstractObjectMethod and is dispatched virtually. JNIEnv.GetString turns
				// the returned Java string into a .NET string and takes over its local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastPrintoutResponse']/method[@name='getProtocolVersion' and count(parameter)=0]"
		public unsafe override long ProtocolVersion {
			[global::Android.Runtime.Register ("getProtocolVersion", "()J", "")]
			get {
				const string __id = "getProtocolVersion.()J";
				// Like MerchantId, an override of the base getter that is read through a virtual
				// JNI call; ()J returns a 64-bit long.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastPrintoutResponse']/method[@name='getResultCode' and count(parameter)=0]"
		public unsafe override global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode ResultCode {
			[global::Android.Runtime.Register ("getResultCode", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "")]
			get {
				const string __id = "getResultCode.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;";
				// GetObject wraps the returned Java reference as a PaymentResponseResultCode and
				// takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastPrintoutResponse']/method[@name='getTerminalId' and count(parameter)=0]"
		public unsafe override string? TerminalId {
			[global::Android.Runtime.Register ("getTerminalId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTerminalId.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastPrintoutResponse']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			const string __id = "component1.()J";
			// Calls the Java method component1 directly and returns its long result unchanged.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastPrintoutResponse']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Z", "")]
		public unsafe bool Component2 ()
		{
			const string __id = "component2.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastPrintoutResponse']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			// Reads the Java method component3 as a string; GetString releases the returned local
			// reference after converting it.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastPrintoutResponse']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastPrintoutResponse']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(JZLjava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/LastPrintoutResponse;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.LastPrintoutResponse Copy (long protocolVersion, bool isSuccess, string? terminalId, string? merchantId)
		{
			// Marshals its arguments the same way as the constructor, but calls the Java copy
			// method on this instance instead of creating an object from .NET.
			IntPtr native_terminalId = JNIEnv.NewString (terminalId);
			IntPtr native_merchantId = JNIEnv.NewString (merchantId);
			const string __id = "copy.(JZLjava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/LastPrintoutResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (protocolVersion);
				__args [1] = new JniArgumentValue (isSuccess);
				__args [2] = new JniArgumentValue (native_terminalId);
				__args [3] = new JniArgumentValue (native_merchantId);
				// Calls copy nonvirtually with the four arguments; the result is a local reference
				// to whatever object the Java method returns.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps that reference as a LastPrintoutResponse and takes ownership of it; the
				// return happens before the finally block deletes the argument strings.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.LastPrintoutResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_terminalId);
				JNIEnv.DeleteLocalRef (native_merchantId);
			}
		}

		/// <summary>
		/// Built once when the type is initialized, before any member uses it, and binds the Java
		/// class name to this managed type for all JNI lookups above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/LastPrintoutResponse", typeof (LastPrintoutResponse));
	}
}
