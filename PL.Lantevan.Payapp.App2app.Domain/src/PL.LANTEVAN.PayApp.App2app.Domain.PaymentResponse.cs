/*
 * Binds the abstract Java class PaymentResponse, whose four getters (merchant id, protocol
 * version, result code and terminal id) work in both directions. When C# reads a property on a
 * Java object, PaymentResponseInvoker forwards the read to the Java getter over JNI and converts
 * the result. When Java calls a getter on a managed subclass, the handler named in Register
 * returns a cached delegate to an n_ method. That method finds the managed object and turns its
 * property value back into a JNI value. Each of the four static delegate fields is filled on its
 * first request and reused after that.
 */
using System;
using System.Runtime.CompilerServices;


using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PaymentResponse']"
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/PaymentResponse", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public abstract class PaymentResponse : global::Java.Lang.Object {
		/// <summary>
		/// Delegate cache for getMerchantId. It is null until GetGetMerchantIdHandler first runs,
		/// and the other three fields work the same way.
		/// </summary>
		static Delegate? cb_getMerchantId_GetMerchantId_Ljava_lang_String_;
		static Delegate? cb_getProtocolVersion_GetProtocolVersion_J;
		static Delegate? cb_getResultCode_GetResultCode_Lpl_lantevan_payapp_app2app_domain_PaymentResponseResultCode_;
		static Delegate? cb_getTerminalId_GetTerminalId_Ljava_lang_String_;
		/// <summary>
		/// JNI handle of the Java PaymentResponse class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Protected handle constructor for subclasses that wrap an existing Java reference.
		/// </summary>
		protected PaymentResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PaymentResponse']/method[@name='getMerchantId' and count(parameter)=0]"
		public abstract string? MerchantId {
			// The third Register argument names the handler method below, which supplies the
			// callback Java uses when a managed subclass implements this getter.
			[Register ("getMerchantId", "()Ljava/lang/String;", "GetGetMerchantIdHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PaymentResponse']/method[@name='getProtocolVersion' and count(parameter)=0]"
		public abstract long ProtocolVersion {
			// Primitive getter. Its handler returns the long with no conversion.
			[Register ("getProtocolVersion", "()J", "GetGetProtocolVersionHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PaymentResponse']/method[@name='getResultCode' and count(parameter)=0]"
		public abstract global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode? ResultCode {
			// Handler GetGetResultCodeHandler converts the managed result code back into a Java
			// reference.
			[Register ("getResultCode", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "GetGetResultCodeHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PaymentResponse']/method[@name='getTerminalId' and count(parameter)=0]"
		public abstract string? TerminalId {
			[Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
			get;
		}

		/// <summary>
		/// Creates the delegate on the first call and stores it, so later calls get the same
		/// instance. CreateDelegate wraps n_GetMerchantId so it can be called from native code.
		/// </summary>
		static Delegate GetGetMerchantIdHandler ()
		{
			if (cb_getMerchantId_GetMerchantId_Ljava_lang_String_ == null)
				cb_getMerchantId_GetMerchantId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMerchantId);
			return cb_getMerchantId_GetMerchantId_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback Java reaches through the delegate. jnienv is the JNI environment, and
		/// native__this is the Java receiver.
		/// </summary>
		static IntPtr n_GetMerchantId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the receiver reference belongs to the Java caller. The !
			// operator assumes a managed object exists for it.
			var __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed override and returns it to Java as a new local string reference.
			return JNIEnv.NewString (__this.MerchantId);
		}

		static Delegate GetGetProtocolVersionHandler ()
		{
			// Same lazy caching as GetGetMerchantIdHandler, using the long-returning delegate
			// type.
			if (cb_getProtocolVersion_GetProtocolVersion_J == null)
				cb_getProtocolVersion_GetProtocolVersion_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetProtocolVersion);
			return cb_getProtocolVersion_GetProtocolVersion_J;
		}

		static long n_GetProtocolVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A long passes through JNI unchanged, so no reference is created.
			return __this.ProtocolVersion;
		}

		static Delegate GetGetResultCodeHandler ()
		{
			// Lazily creates and caches the result-code callback.
			if (cb_getResultCode_GetResultCode_Lpl_lantevan_payapp_app2app_domain_PaymentResponseResultCode_ == null)
				cb_getResultCode_GetResultCode_Lpl_lantevan_payapp_app2app_domain_PaymentResponseResultCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResultCode);
			return cb_getResultCode_GetResultCode_Lpl_lantevan_payapp_app2app_domain_PaymentResponseResultCode_;
		}

		static IntPtr n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the result code's Java object.
			return JNIEnv.ToLocalJniHandle (__this.ResultCode);
		}

		static Delegate GetGetTerminalIdHandler ()
		{
			// Lazily creates and caches the terminal-id callback.
			if (cb_getTerminalId_GetTerminalId_Ljava_lang_String_ == null)
				cb_getTerminalId_GetTerminalId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalId);
			return cb_getTerminalId_GetTerminalId_Ljava_lang_String_;
		}

		static IntPtr n_GetTerminalId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetMerchantId: the managed string becomes a new local Java
			// string.
			return JNIEnv.NewString (__this.TerminalId);
		}

		/// <summary>
		/// Member table for the abstract PaymentResponse type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/PaymentResponse", typeof (PaymentResponse));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PaymentResponse']"
	[Register ("pl/lantevan/payapp/app2app/domain/PaymentResponse", DoNotGenerateAcw=true)]
	internal class PaymentResponseInvoker : PaymentResponse {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Member table tied to PaymentResponseInvoker. Calls through it still target methods of
		/// the Java PaymentResponse class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/PaymentResponse", typeof (PaymentResponseInvoker));

		/// <summary>
		/// Wraps an existing Java PaymentResponse reference, with ownership set by transfer.
		/// </summary>
		public PaymentResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

#pragma warning disable CA1416, XAOBS001
		public override unsafe string? MerchantId {
			[Register ("getMerchantId", "()Ljava/lang/String;", "GetGetMerchantIdHandler")]
			get {
				const string __id = "getMerchantId.()Ljava/lang/String;";
				// InvokeAbstractObjectMethod dispatches virtually, reaching whichever Java
				// subclass implements getMerchantId.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString converts the Java string and takes over its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
		public override unsafe long ProtocolVersion {
			[Register ("getProtocolVersion", "()J", "GetGetProtocolVersionHandler")]
			get {
				const string __id = "getProtocolVersion.()J";
				// A primitive result, so there is nothing to release.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
		public override unsafe global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode? ResultCode {
			[Register ("getResultCode", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "GetGetResultCodeHandler")]
			get {
				const string __id = "getResultCode.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject takes over the local reference and returns its managed wrapper.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
		public override unsafe string? TerminalId {
			[Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
			get {
				const string __id = "getTerminalId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString converts the Java string and takes over the local reference, as for
				// MerchantId.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore CA1416, XAOBS001

	}
}
