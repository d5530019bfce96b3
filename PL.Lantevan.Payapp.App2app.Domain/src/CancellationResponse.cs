/*
 * Wraps a Java response object that derives from PaymentResponse. It holds a protocol version, a
 * result code, a date, terminal and merchant strings, a boxed reference number and a
 * string-to-string map. The constructor and Copy marshal the same seven arguments. Strings and the
 * map become local Java references that a finally block deletes, while existing wrappers pass
 * their own handles and are kept reachable with GC.KeepAlive until the call ends. The four
 * override properties dispatch virtually on the Java object. The other getters, Component1 to
 * Component7, and Copy call this class's own methods nonvirtually.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/CancellationResponse", DoNotGenerateAcw=true)]
	public sealed partial class CancellationResponse : global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponse {
		/// <summary>
		/// The JNI class handle for this type; new hides the class_ref inherited from
		/// PaymentResponse.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes base-class lookups use CancellationResponse
		/// rather than PaymentResponse.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the JNI class and managed type of this wrapper to base-class code.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, for example the result of Copy.
		/// </summary>
		internal CancellationResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/constructor[@name='CancellationResponse' and count(parameter)=7 and parameter[1][@type='long'] and parameter[2][@type='pl.lantevan.payapp.app2app.domain.PaymentResponseResultCode'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.Long'] and parameter[7][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register (".ctor", "(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/util/Map;)V", "")]
		public unsafe CancellationResponse (long protocolVersion, global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode resultCode, global::Java.Util.Date dateTime, string terminalId, string merchantId, global::Java.Lang.Long referenceNumber, global::System.Collections.Generic.IDictionary<string, string> additionalData)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When this peer is created for a Java object that already exists, Handle is already
			// set, so the constructor returns early and makes no second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The constructor signature lists the seven parameters in order. It starts with J for
			// protocolVersion, follows with object types written as L, slash-separated name,
			// semicolon, and ends in V.
			const string __id = "(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/util/Map;)V";
			// NewString creates local Java strings that this constructor owns. They are deleted in
			// finally whether or not creation succeeds.
			IntPtr native_terminalId = JNIEnv.NewString (terminalId);
			IntPtr native_merchantId = JNIEnv.NewString (merchantId);
			// Turns the managed dictionary into a local reference to a Java map, which finally
			// also deletes.
			IntPtr native_additionalData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalData);
			try {
				var __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (protocolVersion);
				// A null wrapper is passed as IntPtr.Zero, which Java receives as null. The three
				// wrapper arguments pass their existing handles, not new references, so finally
				// deletes nothing for them.
				__args [1] = new JniArgumentValue ((resultCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultCode).Handle);
				__args [2] = new JniArgumentValue ((dateTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateTime).Handle);
				__args [3] = new JniArgumentValue (native_terminalId);
				__args [4] = new JniArgumentValue (native_merchantId);
				// referenceNumber is a boxed Java Long, so unlike protocolVersion it can be null
				// here.
				__args [5] = new JniArgumentValue ((referenceNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) referenceNumber).Handle);
				__args [6] = new JniArgumentValue (native_additionalData);
				// StartCreateInstance creates the Java object and SetHandle binds it to this peer.
				// FinishCreateInstance receives this peer, so it runs after the handle is set.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// These three deletions match the three local references created before the try
				// block.
				JNIEnv.DeleteLocalRef (native_terminalId);
				JNIEnv.DeleteLocalRef (native_merchantId);
				JNIEnv.DeleteLocalRef (native_additionalData);
				// KeepAlive keeps each wrapper reachable until the Java call is over. Without it,
				// the collector could finalize a wrapper mid-call and release the handle already
				// copied into the arguments.
				global::System.GC.KeepAlive (resultCode);
				global::System.GC.KeepAlive (dateTime);
				global::System.GC.KeepAlive (referenceNumber);
				global::System.GC.KeepAlive (additionalData);
			}
		}

		/// <summary>
		/// Binds the JNI class name to the managed type. Every id string in this class is resolved
		/// against this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("pl/lantevan/payapp/app2app/domain/CancellationResponse", typeof (CancellationResponse));

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='getAdditionalData' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, string> AdditionalData {
			// FromJniHandle wraps the returned Java map and takes over the local reference. The
			// dictionary is backed by the Java map, not by a managed copy.
			[global::Android.Runtime.Register ("getAdditionalData", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getAdditionalData.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;

			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='getDateTime' and count(parameter)=0]"
		public unsafe global::Java.Util.Date? DateTime {
			// GetObject returns null when the Java getter returns null, so callers must check the
			// result.
			[global::Android.Runtime.Register ("getDateTime", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getDateTime.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='getMerchantId' and count(parameter)=0]"
		public unsafe override string MerchantId {
			// Overrides the PaymentResponse member. InvokeAbstractObjectMethod dispatches
			// virtually on the Java object's class. GetString copies the Java string into a
			// managed string and frees the local reference.
			[global::Android.Runtime.Register ("getMerchantId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMerchantId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='getProtocolVersion' and count(parameter)=0]"
		public unsafe override long ProtocolVersion {
			// Also an override that dispatches virtually. The 64-bit Java long maps directly to C#
			// long.
			[global::Android.Runtime.Register ("getProtocolVersion", "()J", "")]
			get {
				const string __id = "getProtocolVersion.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='getReferenceNumber' and count(parameter)=0]"
		public unsafe global::Java.Lang.Long? ReferenceNumber {
			// Returns a boxed Java Long peer rather than a C# long, so a missing reference number
			// comes back as null.
			[global::Android.Runtime.Register ("getReferenceNumber", "()Ljava/lang/Long;", "")]
			get {
				const string __id = "getReferenceNumber.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='getResultCode' and count(parameter)=0]"
		public unsafe override global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode ResultCode {
			// An override that dispatches virtually. The ! adds no run-time check on the result.
			[global::Android.Runtime.Register ("getResultCode", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "")]
			get {
				const string __id = "getResultCode.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='getTerminalId' and count(parameter)=0]"
		public unsafe override string TerminalId {
			// Dispatches virtually like MerchantId and converts the Java string in the same way.
			[global::Android.Runtime.Register ("getTerminalId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTerminalId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			// Component1 to Component7 call the Java component methods nonvirtually. By signature,
			// their return types follow the constructor's seven parameter types in order, from J
			// up to the map.
			const string __id = "component1.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode Component2 ()
		{
			// Returns the result-code peer; the ! only silences the nullable warning.
			const string __id = "component2.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date Component3 ()
		{
			// Wraps the returned Java Date and takes over the local reference.
			const string __id = "component3.()Ljava/util/Date;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			// Copies the Java string into a managed string and frees the local reference.
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string Component5 ()
		{
			// Same conversion as Component4, for the fifth value, which is also typed as a string.
			const string __id = "component5.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long Component6 ()
		{
			// Returns the Java Long peer itself; it does no unboxing, so callers convert it to a
			// C# long themselves.
			const string __id = "component6.()Ljava/lang/Long;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, string> Component7 ()
		{
			// Wraps the returned Java map, as AdditionalData does, rather than copying it.
			const string __id = "component7.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationResponse']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='long'] and parameter[2][@type='pl.lantevan.payapp.app2app.domain.PaymentResponseResultCode'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.Long'] and parameter[7][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("copy", "(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/util/Map;)Lpl/lantevan/payapp/app2app/domain/CancellationResponse;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.CancellationResponse Copy (long protocolVersion, global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode resultCode, global::Java.Util.Date dateTime, string terminalId, string merchantId, global::Java.Lang.Long referenceNumber, global::System.Collections.Generic.IDictionary<string, string> additionalData)
		{
			// Marshals its arguments exactly as the constructor does. Instead of binding a handle
			// to this peer, it calls copy on this Java object and returns the wrapped result.
			const string __id = "copy.(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Long;Ljava/util/Map;)Lpl/lantevan/payapp/app2app/domain/CancellationResponse;";
			// These local strings and the map reference below belong to this method and are
			// deleted in finally.
			IntPtr native_terminalId = JNIEnv.NewString (terminalId);
			IntPtr native_merchantId = JNIEnv.NewString (merchantId);
			IntPtr native_additionalData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalData);
			try {
				var __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (protocolVersion);
				// Null wrappers become IntPtr.Zero. The slot order must match the copy signature,
				// since both strings are the same JNI type and swapping them would not fail.
				__args [1] = new JniArgumentValue ((resultCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultCode).Handle);
				__args [2] = new JniArgumentValue ((dateTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateTime).Handle);
				__args [3] = new JniArgumentValue (native_terminalId);
				__args [4] = new JniArgumentValue (native_merchantId);
				__args [5] = new JniArgumentValue ((referenceNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) referenceNumber).Handle);
				__args [6] = new JniArgumentValue (native_additionalData);
				// The call is nonvirtual, so it runs copy as declared on CancellationResponse.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<PL.Lantevan.Payapp.App2app.Domain.CancellationResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The local references are deleted even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_terminalId);
				JNIEnv.DeleteLocalRef (native_merchantId);
				JNIEnv.DeleteLocalRef (native_additionalData);
				// Keeps each wrapper reachable until the call is over, so their handles stay valid
				// while Java reads the arguments.
				global::System.GC.KeepAlive (resultCode);
				global::System.GC.KeepAlive (dateTime);
				global::System.GC.KeepAlive (referenceNumber);
				global::System.GC.KeepAlive (additionalData);
			}
		}

	}
}
