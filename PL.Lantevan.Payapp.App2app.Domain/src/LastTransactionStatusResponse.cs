/*
 * Lets .NET code build and read instances of the Java class LastTransactionStatusResponse, a
 * PaymentResponse subtype with seven values. These are a protocol version, a success flag, an
 * amount, a java.util.Date, a reference number and two strings. The constructor and Copy pack
 * these into a seven-slot argument array. The Date is passed as its existing Java handle, and the
 * two strings become new local references that are freed in finally. Getters and ComponentN
 * methods each call one Java method by name and signature and convert the result. All calls go
 * through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {

	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']"
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/LastTransactionStatusResponse", DoNotGenerateAcw=true)]
	public sealed class LastTransactionStatusResponse : global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponse {
		/// <summary>
		/// JNI class handle for this type, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base peer code this class's own member table, so lookups use this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI class and managed type to the base Java.Lang.Object code,
		/// together with ThresholdType below.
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
		/// Wraps a Java object that already exists; transfer decides whether this wrapper owns the
		/// reference.
		/// </summary>
		internal LastTransactionStatusResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/constructor[@name='LastTransactionStatusResponse' and count(parameter)=7 and parameter[1][@type='long'] and parameter[2][@type='boolean'] and parameter[3][@type='long'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='long'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(JZJLjava/util/Date;JLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe LastTransactionStatusResponse (long protocolVersion, bool isSuccess, long amount, global::Java.Util.Date? dateTime, long referenceNumber, string? terminalId, string? merchantId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this object, so the
			// constructor returns without creating another.
			if (Handle != IntPtr.Zero)
				return;

			// Only the strings need new local references; the Date already has a Java object, and
			// its handle is passed as it is.
			IntPtr native_terminalId = JNIEnv.NewString (terminalId);
			IntPtr native_merchantId = JNIEnv.NewString (merchantId);
			// Reading the signature: J long, Z boolean, J long, a java.util.Date, J long, two
			// java.lang.String objects, and V void. The slots below follow the same order, 0
			// through 6.
			const string __id = "(JZJLjava/util/Date;JLjava/lang/String;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (protocolVersion);
				__args [1] = new JniArgumentValue (isSuccess);
				__args [2] = new JniArgumentValue (amount);
				// A null dateTime is passed as IntPtr.Zero, which Java receives as null. Otherwise
				// the handle of the existing Java Date is borrowed without making a new reference.
				__args [3] = new JniArgumentValue (dateTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateTime).Handle);
				__args [4] = new JniArgumentValue (referenceNumber);
				__args [5] = new JniArgumentValue (native_terminalId);
				__args [6] = new JniArgumentValue (native_merchantId);
				// The Java object is obtained, this wrapper binds to it with ownership of the
				// local reference, and then FinishCreateInstance runs with a bound `this`.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deletes only the two string references created above; the Date handle was
				// borrowed and is not deleted.
				JNIEnv.DeleteLocalRef (native_terminalId);
				JNIEnv.DeleteLocalRef (native_merchantId);
				// Keeps the managed Date wrapper reachable until the JNI call is over, so the raw
				// handle in slot 3 stays valid during the call.
				global::System.GC.KeepAlive (dateTime);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='getAmount' and count(parameter)=0]"
		public unsafe long Amount {
			[global::Android.Runtime.Register ("getAmount", "()J", "")]
			get {
				const string __id = "getAmount.()J";
				// Nonvirtual call to getAmount, which is allowed because the class is sealed; ()J
				// returns a long unchanged.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='getDateTime' and count(parameter)=0]"
		public unsafe global::Java.Util.Date DateTime {
			[global::Android.Runtime.Register ("getDateTime", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getDateTime.()Ljava/util/Date;";
				// Wraps the returned Java Date as a Java.Util.Date and takes ownership of its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='isSuccess' and count(parameter)=0]"
		public unsafe bool IsSuccess {
			[global::Android.Runtime.Register ("isSuccess", "()Z", "")]
			get {
				const string __id = "isSuccess.()Z";
				// Reads the Java success flag directly; ()Z means a boolean result.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='getMerchantId' and count(parameter)=0]"
		public unsafe override string? MerchantId {
			[global::Android.Runtime.Register ("getMerchantId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMerchantId.()Ljava/lang/String;";
				// An override of a PaymentResponse member, so it uses a virtual JNI call;
				// GetString converts the Java string and releases the reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='getProtocolVersion' and count(parameter)=0]"
		public unsafe override long ProtocolVersion {
			[global::Android.Runtime.Register ("getProtocolVersion", "()J", "")]
			get {
				const string __id = "getProtocolVersion.()J";
				// The base-class protocol version, read through the same virtual dispatch as the
				// other overrides.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='getReferenceNumber' and count(parameter)=0]"
		public unsafe long ReferenceNumber {
			[global::Android.Runtime.Register ("getReferenceNumber", "()J", "")]
			get {
				const string __id = "getReferenceNumber.()J";
				// Nonvirtual read of the Java long returned by getReferenceNumber.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='getResultCode' and count(parameter)=0]"
		public unsafe override global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode ResultCode {
			[global::Android.Runtime.Register ("getResultCode", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "")]
			get {
				const string __id = "getResultCode.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;";
				// Wraps the result code object returned by Java and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='getTerminalId' and count(parameter)=0]"
		public unsafe override string? TerminalId {
			[global::Android.Runtime.Register ("getTerminalId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTerminalId.()Ljava/lang/String;";
				// Converts the Java terminal id string to .NET and frees the returned reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			const string __id = "component1.()J";
			// Calls the Java method component1 directly and returns its long.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Z", "")]
		public unsafe bool Component2 ()
		{
			const string __id = "component2.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()J", "")]
		public unsafe long Component3 ()
		{
			const string __id = "component3.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date? Component4 ()
		{
			const string __id = "component4.()Ljava/util/Date;";
			// Converts the Date returned by component4 into a Java.Util.Date wrapper; the return
			// type is nullable.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()J", "")]
		public unsafe long Component5 ()
		{
			const string __id = "component5.()J";
			// Direct call to component5, returning a long.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string? Component6 ()
		{
			const string __id = "component6.()Ljava/lang/String;";
			// Reads component6 as a string and releases the returned local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string? Component7 ()
		{
			const string __id = "component7.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='LastTransactionStatusResponse']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='long'] and parameter[2][@type='boolean'] and parameter[3][@type='long'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='long'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(JZJLjava/util/Date;JLjava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/LastTransactionStatusResponse;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.LastTransactionStatusResponse Copy (long protocolVersion, bool isSuccess, long amount, global::Java.Util.Date? dateTime, long referenceNumber, string? terminalId, string? merchantId)
		{
			// Marshals arguments the same way as the constructor, then calls copy on this existing
			// instance.
			IntPtr native_terminalId = JNIEnv.NewString (terminalId);
			IntPtr native_merchantId = JNIEnv.NewString (merchantId);
			const string __id = "copy.(JZJLjava/util/Date;JLjava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/LastTransactionStatusResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (protocolVersion);
				__args [1] = new JniArgumentValue (isSuccess);
				__args [2] = new JniArgumentValue (amount);
				// Same null handling as the constructor: a missing Date is sent to Java as null,
				// and otherwise its handle is borrowed.
				__args [3] = new JniArgumentValue (dateTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateTime).Handle);
				__args [4] = new JniArgumentValue (referenceNumber);
				__args [5] = new JniArgumentValue (native_terminalId);
				__args [6] = new JniArgumentValue (native_merchantId);
				// Nonvirtual call to copy with all seven slots; it returns a local reference to
				// the object the Java method produces.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.LastTransactionStatusResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_terminalId);
				JNIEnv.DeleteLocalRef (native_merchantId);
				// Keeps dateTime alive until the copy call has finished using its raw handle.
				global::System.GC.KeepAlive (dateTime);
			}
		}

		/// <summary>
		/// Created once when the type is initialized, before any member above uses it. It ties the
		/// Java class name to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/LastTransactionStatusResponse", typeof (LastTransactionStatusResponse));
	}
}
