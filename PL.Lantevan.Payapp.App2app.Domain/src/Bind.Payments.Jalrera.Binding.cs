/*
 * Wraps three Java payment types (a preauthorization request, a completion request and a
 * completion response) so managed code can create them and read their values through JNI. Each
 * wrapper keeps one static JniPeerMembers that holds its Java class and caches the method IDs
 * looked up by the signature strings in each member. Constructors and Copy turn managed arguments
 * into JNI values, call into Java, then bind or wrap the resulting object, and release their
 * temporary local references in finally blocks. The properties and component methods keep no state
 * of their own: each read is a fresh call into the Java object, and the returned reference or
 * primitive is converted to a managed value.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
namespace PL.Lantevan.Payapp.App2app.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionRequest']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/PreauthorizationCompletionRequest", DoNotGenerateAcw=true)]
	public sealed class PreauthorizationCompletionRequest : global::PL.Lantevan.Payapp.App2app.Domain.PaymentRequest {
		/// <summary>
		/// Shared by every instance of this wrapper. It holds the JNI class for the Java type named
		/// here and caches constructor and method IDs by the __id strings, so repeated calls reuse
		/// a lookup instead of repeating it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/PreauthorizationCompletionRequest", typeof (PreauthorizationCompletionRequest));

		/// <summary>
		/// Hides the base class's class_ref with the JNI class handle of this Java type, read from
		/// the shared _members. The handle belongs to _members, so callers must not delete it.
		/// </summary>
		internal  static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the base's members with this class's _members, so lookups made through this
		/// property use this Java type and its cached IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this wrapper is bound to. The runtime uses the pair to tell whether an instance is
		/// exactly this type.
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
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller. GetObject
		/// reaches this constructor when a returned reference, such as the result of Copy, needs a
		/// managed wrapper.
		/// </summary>
		internal PreauthorizationCompletionRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionRequest']/constructor[@name='PreauthorizationCompletionRequest' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/String;Z)V", "")]
		public unsafe PreauthorizationCompletionRequest (long amount, string preauthorizationId, bool noPrintout)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. If a Java
			// peer is already attached, the constructor returns without creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed string into a new Java string held as a JNI local reference. It
			// must live until the Java constructor has run, and the finally block deletes it
			// whether or not construction succeeds.
			IntPtr native_preauthorizationId = JNIEnv.NewString (preauthorizationId);
			try {
				// JNI constructor signature: a long, a java.lang.String and a boolean, returning
				// void. It must match the Java constructor exactly or the lookup fails, and the
				// order of __args below follows it.
				const string __id = "(JLjava/lang/String;Z)V";
				// Holds three argument slots on the stack, one per signature parameter. For new
				// PreauthorizationCompletionRequest(250, "A1", true) they hold 250 as a jlong, the
				// local reference to the Java string "A1", and true as a jboolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (amount);
				__args [1] = new JniArgumentValue (native_preauthorizationId);
				__args [2] = new JniArgumentValue (noPrintout);
				// Starts creating the Java object for the runtime type of this wrapper with the
				// prepared arguments. The result is a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper before FinishCreateInstance runs,
				// because that call works on this instance. TransferLocalRef hands the local
				// reference to the wrapper, which keeps its own reference and releases the local
				// one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments. After it returns,
				// the wrapper and its Java object are ready for the property reads below.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deletes only the temporary string reference. The new object itself is still held
				// through the handle set above.
				JNIEnv.DeleteLocalRef (native_preauthorizationId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionRequest']/method[@name='getAmount' and count(parameter)=0]"
		public unsafe long Amount {
			[Register ("getAmount", "()J", "")]
			get {
				// Lookup and cache key for the Java method ID: the method name, then its JNI
				// signature. ()J means no parameters and a long result.
				const string __id = "getAmount.()J";
				try {
					// Calls getAmount non-virtually, so the implementation declared on this Java
					// class runs without dispatch to subclasses. The Java long comes back directly
					// as a C# long, with no conversion.
					return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionRequest']/method[@name='getNoPrintout' and count(parameter)=0]"
		public unsafe bool NoPrintout {
			[Register ("getNoPrintout", "()Z", "")]
			get {
				// ()Z is a no-argument method returning a Java boolean, which arrives here as a C#
				// bool.
				const string __id = "getNoPrintout.()Z";
				try {
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionRequest']/method[@name='getPreauthorizationId' and count(parameter)=0]"
		public unsafe string PreauthorizationId {
			[Register ("getPreauthorizationId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPreauthorizationId.()Ljava/lang/String;";
				try {
					// The Java string comes back as a local reference. GetString copies it into a
					// managed string and, because of TransferLocalRef, deletes that local
					// reference, so nothing is left to release in finally.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionRequest']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			// Reads the Java component1 result, a long, through the same non-virtual call path as
			// Amount. Whatever value it returns is passed through unchanged.
			const string __id = "component1.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionRequest']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			try {
				// Converts the result the same way as PreauthorizationId: the returned string
				// reference is copied into a managed string, and the local reference is released
				// in the same call.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionRequest']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Z", "")]
		public unsafe bool Component3 ()
		{
			const string __id = "component3.()Z";
			try {
				// Returns the boolean from Java component3 as it is.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionRequest']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("copy", "(JLjava/lang/String;Z)Lpl/lantevan/payapp/app2app/domain/PreauthorizationCompletionRequest;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.PreauthorizationCompletionRequest Copy (long amount, string preauthorizationId, bool noPrintout)
		{
			// Copy needs its own Java string for the new identifier. It is a local reference,
			// released in finally after the Java call returns or throws.
			IntPtr native_preauthorizationId = JNIEnv.NewString (preauthorizationId);
			try {
				// Signature with the same three parameters as the constructor and a
				// PreauthorizationCompletionRequest result. The __args below fill those slots in
				// order.
				const string __id = "copy.(JLjava/lang/String;Z)Lpl/lantevan/payapp/app2app/domain/PreauthorizationCompletionRequest;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (amount);
				__args [1] = new JniArgumentValue (native_preauthorizationId);
				__args [2] = new JniArgumentValue (noPrintout);
				// Invokes copy on the Java object behind this wrapper with the new values, and
				// gets back a local reference to the object copy returns.
				var __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference as a PreauthorizationCompletionRequest
				// and takes over the local reference. If that Java object already has a managed
				// wrapper, the existing one can be returned instead of a new one.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PreauthorizationCompletionRequest > (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the argument string here. The result's reference was handed to the
				// wrapper above.
				JNIEnv.DeleteLocalRef (native_preauthorizationId);
			}
		}
	}
}
namespace PL.Lantevan.Payapp.App2app.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/PreauthorizationCompletionResponse", DoNotGenerateAcw=true)]
	public sealed class PreauthorizationCompletionResponse : global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponse {
		/// <summary>
		/// Per-class cache for the response wrapper, tied to its own Java class name and managed
		/// type, separate from the request classes' caches.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/PreauthorizationCompletionResponse", typeof (PreauthorizationCompletionResponse));

		/// <summary>
		/// JNI class handle for the response Java type, owned by _members in the same way as on the
		/// request classes.
		/// </summary>
		internal  static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold pair for the response type, read from _members as on the request classes.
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
		/// Wraps an existing Java response object, such as one returned by Copy. No Java
		/// constructor runs here.
		/// </summary>
		internal PreauthorizationCompletionResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/constructor[@name='PreauthorizationCompletionResponse' and count(parameter)=9 and parameter[1][@type='long'] and parameter[2][@type='pl.lantevan.payapp.app2app.domain.PaymentResponseResultCode'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.Long'] and parameter[9][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/Long;Ljava/util/Map;)V", "")]
		public unsafe PreauthorizationCompletionResponse (long protocolVersion, global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode? resultCode, global::Java.Util.Date? dateTime, string terminalId, string? merchantId, bool isDcc, string preauthorizationId, global::Java.Lang.Long? referenceNumber, global::System.Collections.Generic.IDictionary<string, string?>? additionalData)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, so none of the nine arguments
			// is converted in that case.
			if (Handle != IntPtr.Zero)
				return;

			// Three strings and the map are converted to Java local references before the try
			// block. Each is deleted in finally, so none of them outlives this constructor.
			IntPtr native_terminalId = JNIEnv.NewString (terminalId);
			IntPtr native_merchantId = JNIEnv.NewString (merchantId);
			IntPtr native_preauthorizationId = JNIEnv.NewString (preauthorizationId);
			// Builds a Java map holding the dictionary's entries and returns a local reference to
			// it, for slot 8 of the arguments.
			IntPtr native_additionalData = JavaDictionary<string, string>.ToLocalJniHandle (additionalData);
			try {
				// Nine parameters in order: long, result code, Date, String, String, boolean,
				// String, java.lang.Long, Map. Slot i of __args must carry the value for parameter
				// i, so reordering either side breaks the call.
				const string __id = "(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/Long;Ljava/util/Map;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (protocolVersion);
				// Java object arguments pass their existing handles. A null managed argument
				// becomes IntPtr.Zero, which JNI passes as a Java null, so resultCode, dateTime
				// and referenceNumber may each be null.
				__args [1] = new JniArgumentValue (resultCode == null ? IntPtr.Zero : ((Java.Lang.Object) resultCode).Handle);
				__args [2] = new JniArgumentValue (dateTime == null ? IntPtr.Zero : ((Java.Lang.Object) dateTime).Handle);
				__args [3] = new JniArgumentValue (native_terminalId);
				__args [4] = new JniArgumentValue (native_merchantId);
				// isDcc is a primitive boolean and goes in by value. referenceNumber in slot 7 is
				// different: it is a boxed java.lang.Long object and may be null.
				__args [5] = new JniArgumentValue (isDcc);
				__args [6] = new JniArgumentValue (native_preauthorizationId);
				__args [7] = new JniArgumentValue (referenceNumber == null ? IntPtr.Zero : ((Java.Lang.Object) referenceNumber).Handle);
				// The map slot takes the local reference built above, not the managed dictionary
				// itself.
				__args [8] = new JniArgumentValue (native_additionalData);
				// Creation follows the same three steps as in the request classes: start, bind the
				// handle to this wrapper, then finish with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases the four temporary references even when the Java constructor throws.
				// This constructor created them, so deleting them is its job.
				JNIEnv.DeleteLocalRef (native_terminalId);
				JNIEnv.DeleteLocalRef (native_merchantId);
				JNIEnv.DeleteLocalRef (native_preauthorizationId);
				JNIEnv.DeleteLocalRef (native_additionalData);
				// Keeps the four argument objects reachable until the Java call has finished, so
				// the collector cannot finalize one of them while Java may still be using the
				// object behind it.
				global::System.GC.KeepAlive (resultCode);
				global::System.GC.KeepAlive (dateTime);
				global::System.GC.KeepAlive (referenceNumber);
				global::System.GC.KeepAlive (additionalData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='getAdditionalData' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, string?>? AdditionalData {
			[Register ("getAdditionalData", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getAdditionalData.()Ljava/util/Map;";
				try {
					// Wraps the returned java.util.Map as a managed IDictionary and takes over the
					// local reference. Reads through that dictionary go back to the Java map.
					return JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='getDateTime' and count(parameter)=0]"
		public unsafe global::Java.Util.Date? DateTime {
			[Register ("getDateTime", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getDateTime.()Ljava/util/Date;";
				try {
					// Returns a Java Date wrapper, not a managed DateTime. The Java local
					// reference is handed to that wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='isDcc' and count(parameter)=0]"
		public unsafe bool IsDcc {
			[Register ("isDcc", "()Z", "")]
			get {
				const string __id = "isDcc.()Z";
				try {
					// The lookup key keeps the Java name isDcc even though the property is IsDcc.
					// The key has to match the Java method, not the C# member name.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='getMerchantId' and count(parameter)=0]"
		public override unsafe string? MerchantId {
			[Register ("getMerchantId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMerchantId.()Ljava/lang/String;";
				try {
					// MerchantId overrides a base property. The call goes through
					// InvokeAbstractObjectMethod, which dispatches virtually on the Java object,
					// unlike the non-virtual calls used by members declared only in this class.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='getPreauthorizationId' and count(parameter)=0]"
		public unsafe string PreauthorizationId {
			[Register ("getPreauthorizationId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPreauthorizationId.()Ljava/lang/String;";
				try {
					// The Java method name is the same as on the completion request, but the key
					// is cached per class in this class's _members, so the two classes never share
					// a method ID.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='getProtocolVersion' and count(parameter)=0]"
		public override unsafe long ProtocolVersion {
			[Register ("getProtocolVersion", "()J", "")]
			get {
				const string __id = "getProtocolVersion.()J";
				try {
					// Uses virtual dispatch, as every override in this class does. The Java long
					// is returned unchanged.
					return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='getReferenceNumber' and count(parameter)=0]"
		public unsafe global::Java.Lang.Long? ReferenceNumber {
			[Register ("getReferenceNumber", "()Ljava/lang/Long;", "")]
			get {
				const string __id = "getReferenceNumber.()Ljava/lang/Long;";
				try {
					// Returns the boxed Java Long wrapper, not a C# long. A caller reads the
					// number through that wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='getResultCode' and count(parameter)=0]"
		public override unsafe global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode ResultCode {
			[Register ("getResultCode", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "")]
			get {
				const string __id = "getResultCode.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;";
				try {
					// Builds a PaymentResponseResultCode wrapper over the returned local
					// reference, reached through the virtual call path used by the overrides.
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='getTerminalId' and count(parameter)=0]"
		public override unsafe string TerminalId {
			[Register ("getTerminalId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTerminalId.()Ljava/lang/String;";
				try {
					// Reads TerminalId through the same virtual path as MerchantId and converts it
					// to a managed string.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			const string __id = "component1.()J";
			try {
				// component1 through component9 each take no arguments and return one Java value.
				// Their JNI return types are, in order, long, result code, Date, String, String,
				// boolean, String, Long and Map, which is the same order as the constructor
				// parameters.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode? Component2 ()
		{
			const string __id = "component2.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;";
			try {
				// Unlike ResultCode, this call is non-virtual and its result is typed nullable.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date? Component3 ()
		{
			const string __id = "component3.()Ljava/util/Date;";
			try {
				// Returns the Java Date wrapper that component3 produces, taking over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			try {
				// Converts the result with GetString, which also releases the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string Component5 ()
		{
			const string __id = "component5.()Ljava/lang/String;";
			try {
				// component5 has the same String return signature as component4. Only the cached
				// key differs.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Z", "")]
		public unsafe bool Component6 ()
		{
			const string __id = "component6.()Z";
			try {
				// Primitive boolean result, so there is nothing to wrap or release.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string Component7 ()
		{
			const string __id = "component7.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long? Component8 ()
		{
			const string __id = "component8.()Ljava/lang/Long;";
			try {
				// The boxed java.lang.Long result comes back as a wrapper over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? Component9 ()
		{
			const string __id = "component9.()Ljava/util/Map;";
			try {
				// Wraps the returned map the same way as AdditionalData, though here the values
				// are typed as non-nullable.
				return JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationCompletionResponse']/method[@name='copy' and count(parameter)=9 and parameter[1][@type='long'] and parameter[2][@type='pl.lantevan.payapp.app2app.domain.PaymentResponseResultCode'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='boolean'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.Long'] and parameter[9][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("copy", "(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/Long;Ljava/util/Map;)Lpl/lantevan/payapp/app2app/domain/PreauthorizationCompletionResponse;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.PreauthorizationCompletionResponse? Copy (long protocolVersion, global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode? resultCode, global::Java.Util.Date? dateTime, string terminalId, string? merchantId, bool isDcc, string preauthorizationId, global::Java.Lang.Long? referenceNumber, global::System.Collections.Generic.IDictionary<string, string?>? additionalData)
		{
			// Copy converts its arguments exactly as the constructor does and frees them with the
			// same finally pattern.
			IntPtr native_terminalId = JNIEnv.NewString (terminalId);
			IntPtr native_merchantId = JNIEnv.NewString (merchantId);
			IntPtr native_preauthorizationId = JNIEnv.NewString (preauthorizationId);
			IntPtr native_additionalData = JavaDictionary<string, string>.ToLocalJniHandle (additionalData);
			try {
				const string __id = "copy.(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/Long;Ljava/util/Map;)Lpl/lantevan/payapp/app2app/domain/PreauthorizationCompletionResponse;";
				// Nine slots in parameter order, filled the same way as in the constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (protocolVersion);
				// A null resultCode, dateTime or referenceNumber becomes a Java null here too.
				__args [1] = new JniArgumentValue (resultCode == null ? IntPtr.Zero : ((Java.Lang.Object) resultCode).Handle);
				__args [2] = new JniArgumentValue (dateTime == null ? IntPtr.Zero : ((Java.Lang.Object) dateTime).Handle);
				__args [3] = new JniArgumentValue (native_terminalId);
				__args [4] = new JniArgumentValue (native_merchantId);
				__args [5] = new JniArgumentValue (isDcc);
				__args [6] = new JniArgumentValue (native_preauthorizationId);
				__args [7] = new JniArgumentValue (referenceNumber == null ? IntPtr.Zero : ((Java.Lang.Object) referenceNumber).Handle);
				__args [8] = new JniArgumentValue (native_additionalData);
				// Runs copy on the Java object behind this wrapper and gets a local reference to
				// the object it returns.
				var __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Hands the returned reference to a PreauthorizationCompletionResponse wrapper.
				// The result is typed nullable.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PreauthorizationCompletionResponse > (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the four argument references after the call returns or throws. The
				// returned object's reference is not among them.
				JNIEnv.DeleteLocalRef (native_terminalId);
				JNIEnv.DeleteLocalRef (native_merchantId);
				JNIEnv.DeleteLocalRef (native_preauthorizationId);
				JNIEnv.DeleteLocalRef (native_additionalData);
				// Keeps the argument wrappers reachable until the Java copy call has completed.
				global::System.GC.KeepAlive (resultCode);
				global::System.GC.KeepAlive (dateTime);
				global::System.GC.KeepAlive (referenceNumber);
				global::System.GC.KeepAlive (additionalData);
			}
		}
	}
}
namespace PL.Lantevan.Payapp.App2app.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationRequest']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/PreauthorizationRequest", DoNotGenerateAcw=true)]
	public sealed class PreauthorizationRequest : global::PL.Lantevan.Payapp.App2app.Domain.PaymentRequest {
		/// <summary>
		/// Cache for the preauthorization request wrapper. It is separate from the completion
		/// request's cache even though both classes have a (long, String, boolean) constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/PreauthorizationRequest", typeof (PreauthorizationRequest));

		/// <summary>
		/// JNI class handle of this request type, owned by _members.
		/// </summary>
		internal  static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points lookups made through JniPeerMembers at this class's members instead of the
		/// base's.
		/// </summary>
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
		/// Wraps a Java request that already exists, as when Copy returns one. No constructor call
		/// is made.
		/// </summary>
		internal PreauthorizationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationRequest']/constructor[@name='PreauthorizationRequest' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/String;Z)V", "")]
		public unsafe PreauthorizationRequest (long amount, string transactionDescription, bool noPrintout)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, leaving transactionDescription
			// unconverted.
			if (Handle != IntPtr.Zero)
				return;

			// The description becomes a Java string local reference, which finally deletes after
			// construction.
			IntPtr native_transactionDescription = JNIEnv.NewString (transactionDescription);
			try {
				const string __id = "(JLjava/lang/String;Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slot 0 is the long, slot 1 the description string and slot 2 the boolean,
				// following the (JLjava/lang/String;Z)V order. new PreauthorizationRequest(1000,
				// "d", false) sends 1000, a reference to the Java string "d", and false.
				__args [0] = new JniArgumentValue (amount);
				__args [1] = new JniArgumentValue (native_transactionDescription);
				__args [2] = new JniArgumentValue (noPrintout);
				// Creation runs in three steps: start, bind with SetHandle, then finish. SetHandle
				// must come before FinishCreateInstance because that call works on this wrapper's
				// handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the description's local reference on both success and failure.
				JNIEnv.DeleteLocalRef (native_transactionDescription);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationRequest']/method[@name='getAmount' and count(parameter)=0]"
		public unsafe long Amount {
			[Register ("getAmount", "()J", "")]
			get {
				const string __id = "getAmount.()J";
				try {
					// Non-virtual read of the Java long, returned without conversion.
					return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationRequest']/method[@name='getNoPrintout' and count(parameter)=0]"
		public unsafe bool NoPrintout {
			[Register ("getNoPrintout", "()Z", "")]
			get {
				const string __id = "getNoPrintout.()Z";
				try {
					// The Java boolean is read directly as a bool.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationRequest']/method[@name='getTransactionDescription' and count(parameter)=0]"
		public unsafe string TransactionDescription {
			[Register ("getTransactionDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTransactionDescription.()Ljava/lang/String;";
				try {
					// Copies the returned Java string into a managed string and releases its local
					// reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationRequest']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			const string __id = "component1.()J";
			try {
				// Returns the long from component1 directly.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationRequest']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationRequest']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Z", "")]
		public unsafe bool Component3 ()
		{
			const string __id = "component3.()Z";
			try {
				// Returns the boolean from component3 directly.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationRequest']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("copy", "(JLjava/lang/String;Z)Lpl/lantevan/payapp/app2app/domain/PreauthorizationRequest;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.PreauthorizationRequest Copy (long amount, string transactionDescription, bool noPrintout)
		{
			// Temporary Java string for the new description, freed in finally.
			IntPtr native_transactionDescription = JNIEnv.NewString (transactionDescription);
			try {
				const string __id = "copy.(JLjava/lang/String;Z)Lpl/lantevan/payapp/app2app/domain/PreauthorizationRequest;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (amount);
				__args [1] = new JniArgumentValue (native_transactionDescription);
				__args [2] = new JniArgumentValue (noPrintout);
				// Invokes copy on this object's Java peer with the three new values.
				var __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as a PreauthorizationRequest and takes over its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PreauthorizationRequest > (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the argument string. The copy's reference belongs to the returned
				// wrapper.
				JNIEnv.DeleteLocalRef (native_transactionDescription);
			}
		}
	}
}
