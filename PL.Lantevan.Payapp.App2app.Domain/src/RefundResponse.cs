/*
 * Wraps a Java refund response so .NET code can create one from eight values (protocol version,
 * result code, timestamp, terminal and merchant ids, a DCC flag, an optional reference number and
 * a string map), read each back and derive changed copies. The constructor and Copy marshal the
 * same eight arguments in the same way. Existing peers are passed by their handle, while strings
 * and the dictionary become fresh local references. A finally block then deletes those references
 * and keeps the passed peers alive until JNI is done. Four getters override PaymentResponse
 * members and go through Java's virtual dispatch; the rest call this class's Java methods
 * directly.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace PL.Lantevan.Payapp.App2app.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/RefundResponse", DoNotGenerateAcw=true)]
	public sealed class RefundResponse : global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponse {
		/// <summary>
		/// Hides PaymentResponse's class_ref so this type reports its own Java class handle.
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
		/// Wraps an existing Java object, for example the one returned by Copy; transfer tells
		/// whether this peer takes ownership of javaReference.
		/// </summary>
		internal RefundResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and readonly: the JNI class name is bound to this managed type once per process
		/// and shared by every instance.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/RefundResponse", typeof (RefundResponse));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/constructor[@name='RefundResponse' and count(parameter)=8 and parameter[1][@type='long'] and parameter[2][@type='pl.lantevan.payapp.app2app.domain.PaymentResponseResultCode'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.Long'] and parameter[8][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Long;Ljava/util/Map;)V", "")]
		public unsafe RefundResponse (long protocolVersion, global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode? resultCode, global::Java.Util.Date? dateTime, string? terminalId, string? merchantId, bool isDcc, global::Java.Lang.Long? referenceNumber, global::System.Collections.Generic.IDictionary<string, string>? additionalData)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so returning here avoids
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// These are converted before the try so the finally only deletes references that
			// exist. NewString and ToLocalJniHandle each give a local reference that this method
			// must free.
			IntPtr native_terminalId = global::Android.Runtime.JNIEnv.NewString (terminalId);
			IntPtr native_merchantId = global::Android.Runtime.JNIEnv.NewString (merchantId);
			IntPtr native_additionalData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalData);
			try {
				// Eight slots in signature order: J protocolVersion, the result code, Date, two
				// Strings (terminalId then merchantId), Z isDcc, the boxed Long and the Map.
				// Swapping the two string slots would swap the ids on the Java side without any
				// error.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
				__args [0] = new global::Java.Interop.JniArgumentValue (protocolVersion);
				// Existing peers are passed by their own handle rather than a new reference; a
				// null managed value becomes IntPtr.Zero and arrives in Java as null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((resultCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultCode).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((dateTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateTime).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_terminalId);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_merchantId);
				__args [5] = new global::Java.Interop.JniArgumentValue (isDcc);
				// referenceNumber is a boxed java.lang.Long, so unlike the primitive
				// protocolVersion it can be null, passed as IntPtr.Zero.
				__args [6] = new global::Java.Interop.JniArgumentValue ((referenceNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) referenceNumber).Handle);
				__args [7] = new global::Java.Interop.JniArgumentValue (native_additionalData);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Long;Ljava/util/Map;)V", this.GetType (), __args);
				// Taking the local reference here makes the peer its owner before
				// FinishCreateInstance receives this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Long;Ljava/util/Map;)V", this, __args);
			} finally {
				// Deletes only the references this method created; the handles of resultCode,
				// dateTime and referenceNumber belong to their peers and are left alone.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_terminalId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_merchantId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_additionalData);
				// Keeps the argument peers reachable until after the JNI call, so a collection
				// cannot finalize one and release its handle while Java still reads it.
				GC.KeepAlive (resultCode);
				GC.KeepAlive (dateTime);
				GC.KeepAlive (referenceNumber);
				GC.KeepAlive (additionalData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='getAdditionalData' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? AdditionalData {
			[global::Android.Runtime.Register ("getAdditionalData", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getAdditionalData.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle presents the returned java.util.Map as an IDictionary and takes
				// over the local reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='getDateTime' and count(parameter)=0]"
		public unsafe global::Java.Util.Date? DateTime {
			[global::Android.Runtime.Register ("getDateTime", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getDateTime.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned Date in a managed peer and takes ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='isDcc' and count(parameter)=0]"
		public unsafe bool IsDcc {
			[global::Android.Runtime.Register ("isDcc", "()Z", "")]
			get {
				const string __id = "isDcc.()Z";
				// Java names this boolean getter isDcc with no get prefix; it is still called
				// nonvirtually.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Overrides the PaymentResponse member, so the getter uses InvokeAbstractObjectMethod,
		/// which dispatches virtually in Java rather than calling this class's method directly.
		/// </summary>
		public override unsafe string? MerchantId {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='getMerchantId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMerchantId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMerchantId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe long ProtocolVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='getProtocolVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getProtocolVersion", "()J", "")]
			get {
				const string __id = "getProtocolVersion.()J";
				// Same virtual dispatch as MerchantId because this also overrides a base member;
				// the result is a primitive long and is never null.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='getReferenceNumber' and count(parameter)=0]"
		public unsafe global::Java.Lang.Long? ReferenceNumber {
			[global::Android.Runtime.Register ("getReferenceNumber", "()Ljava/lang/Long;", "")]
			get {
				const string __id = "getReferenceNumber.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A Java null Long gives a null reference here, which is how a missing reference
				// number shows up.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode? ResultCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='getResultCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResultCode", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "")]
			get {
				const string __id = "getResultCode.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;";
				// Dispatched like MerchantId because it overrides PaymentResponse.ResultCode; the
				// returned object is wrapped with GetObject.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string? TerminalId {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='getTerminalId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTerminalId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTerminalId.()Ljava/lang/String;";
				// Same virtual dispatch as MerchantId; GetString reads the text and releases the
				// local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			// componentN accessors return the constructor values by position; component1 is the
			// long first parameter, protocolVersion.
			const string __id = "component1.()J";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode? Component2 ()
		{
			// Unlike the ResultCode override, this positional accessor calls the Java method
			// nonvirtually.
			const string __id = "component2.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date? Component3 ()
		{
			const string __id = "component3.()Ljava/util/Date;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			// component4 and component5 both return strings and only position separates them:
			// terminalId is the fourth constructor parameter and merchantId the fifth.
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			const string __id = "component5.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Z", "")]
		public unsafe bool Component6 ()
		{
			const string __id = "component6.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long? Component7 ()
		{
			// Position seven is the nullable boxed Long, so like ReferenceNumber this can return
			// null.
			const string __id = "component7.()Ljava/lang/Long;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='component8' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component8", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? Component8 ()
		{
			const string __id = "component8.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converted the same way as AdditionalData, the eighth constructor value.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RefundResponse']/method[@name='copy' and count(parameter)=8 and parameter[1][@type='long'] and parameter[2][@type='pl.lantevan.payapp.app2app.domain.PaymentResponseResultCode'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.Long'] and parameter[8][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("copy", "(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Long;Ljava/util/Map;)Lpl/lantevan/payapp/app2app/domain/RefundResponse;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.RefundResponse Copy (long protocolVersion, global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode? resultCode, global::Java.Util.Date? dateTime, string? terminalId, string? merchantId, bool isDcc, global::Java.Lang.Long? referenceNumber, global::System.Collections.Generic.IDictionary<string, string>? additionalData)
		{
			// Marshals the arguments exactly as the constructor does, but calls Java copy on this
			// object and returns the object it produces.
			const string __id = "copy.(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Long;Ljava/util/Map;)Lpl/lantevan/payapp/app2app/domain/RefundResponse;";
			IntPtr native_terminalId = global::Android.Runtime.JNIEnv.NewString (terminalId);
			IntPtr native_merchantId = global::Android.Runtime.JNIEnv.NewString (merchantId);
			IntPtr native_additionalData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalData);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
				__args [0] = new global::Java.Interop.JniArgumentValue (protocolVersion);
				// Null peers become IntPtr.Zero, so Java receives null for that parameter.
				__args [1] = new global::Java.Interop.JniArgumentValue ((resultCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultCode).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((dateTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateTime).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_terminalId);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_merchantId);
				__args [5] = new global::Java.Interop.JniArgumentValue (isDcc);
				__args [6] = new global::Java.Interop.JniArgumentValue ((referenceNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) referenceNumber).Handle);
				__args [7] = new global::Java.Interop.JniArgumentValue (native_additionalData);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The ! only silences the nullable check; a null from Java would be returned as
				// null.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.RefundResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the strings and map made above even when the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_terminalId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_merchantId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_additionalData);
				// Holds the argument peers until Java has finished with their handles.
				GC.KeepAlive (resultCode);
				GC.KeepAlive (dateTime);
				GC.KeepAlive (referenceNumber);
				GC.KeepAlive (additionalData);
			}
		}

	}
}
