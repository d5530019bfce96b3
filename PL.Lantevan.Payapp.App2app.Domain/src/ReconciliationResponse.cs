/*
 * Wraps a Java response object that carries a protocol version, a reconciliation result code and
 * two strings, and exposes it to managed code through JNI. A peer either wraps an existing Java
 * object through the internal handle constructor or builds a new one through the public
 * constructor. The public constructor turns the strings into JNI local references, creates the
 * Java instance and binds it to this peer. Each getter, component method and Copy forwards to its
 * Java method by name and signature through the shared member table. Each then converts the
 * returned primitive or local reference and frees whatever references it created.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain;

/// <summary>
/// This class is obsoleted in this android platform
/// </summary>
/// <remarks>
/// <para tool="javadoc-to-mdoc">DEPRECATED. Don't use this class.</para>
/// <para tool="javadoc-to-mdoc">Response from a reconciliation operation.</para>
/// </remarks>
[global::Android.Runtime.Register("pl/lantevan/payapp/app2app/domain/ReconciliationResponse", DoNotGenerateAcw=true)]
[global::System.Obsolete("This class is obsoleted in this android platform")]
public sealed class ReconciliationResponse : global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponse {

	/// <summary>
	/// Raw JNI class handle for use inside this assembly, the same one ThresholdClass returns.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Member table bound to the Java class name; every constructor and method call below looks up
	/// its Java member through it using the name-and-signature strings.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/ReconciliationResponse", typeof (ReconciliationResponse));

	/// <summary>
	/// Gives the base peer this class's member table so inherited calls resolve against the right
	/// Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We're falling back to regular marshaling, so we aren't any less AOT than we were before.")]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the base peer which Java class and managed type these
	/// bindings belong to.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We're falling back to regular marshaling, so we aren't any less AOT than we were before.")]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We're falling back to regular marshaling, so we aren't any less AOT than we were before.")]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an already existing Java object without creating one, as happens when GetObject turns
	/// a returned reference, such as the one Copy yields, into a managed peer.
	/// </summary>
	internal ReconciliationResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationResponse']/constructor[1]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Types by name", Justification="Type.GetType(String) isn't trimmer safe.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We're falling back to regular marshaling, so we aren't any less AOT than we were before.")]
	[global::Android.Runtime.Register (".ctor", "(JLpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe ReconciliationResponse (long protocolVersion, global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode? reconciliationResultCode, string? terminalId, string? merchantId)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle here means a Java object is already bound to this peer, so creating a
		// second Java instance is skipped.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Both strings become JNI local references that must stay valid until the constructor call
		// returns; the finally block frees them.
		var native_terminalId = JNIEnv.NewString (terminalId);
		var native_merchantId = JNIEnv.NewString (merchantId);
		// JNI signature of the Java constructor: J is the long version, then the result code
		// class, then two strings, and V marks the void return.
		const string __id = "(JLpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;Ljava/lang/String;Ljava/lang/String;)V";
		try {
			// Four slots in signature order: slot 0 the long, slot 1 the result code handle, slots
			// 2 and 3 the two string references.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (protocolVersion);
			// A null result code is sent as a zero handle, which Java receives as null.
			__args [1] = new JniArgumentValue ((reconciliationResultCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reconciliationResultCode).Handle);
			__args [2] = new JniArgumentValue (native_terminalId);
			__args [3] = new JniArgumentValue (native_merchantId);
			// Starts creating the Java object from the signature and packed arguments and returns
			// its local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the new object to this peer and takes over its local reference;
			// FinishCreateInstance has to follow this so the peer already holds the handle when
			// construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Runs even when construction throws, so both string references are freed on every
			// path.
			JNIEnv.DeleteLocalRef (native_terminalId);
			JNIEnv.DeleteLocalRef (native_merchantId);
			// Keeps the managed result code wrapper reachable up to this point so its handle stays
			// valid for the whole JNI call.
			GC.KeepAlive (reconciliationResultCode);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationResponse']/method[@name='getMerchantId' and count(parameter)=0]"
	public unsafe override string MerchantId {
		// Dispatches virtually on the Java object, so any Java override of getMerchantId is the
		// one that runs; TransferLocalRef converts the returned string and then releases its
		// reference.
		[global::Android.Runtime.Register ("getMerchantId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getMerchantId.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationResponse']/method[@name='getProtocolVersion' and count(parameter)=0]"
	public unsafe override long ProtocolVersion {
		// The Java long comes back as a plain value, so there is no reference to convert or free.
		[global::Android.Runtime.Register ("getProtocolVersion", "()J", "")]
		get {
			const string __id = "getProtocolVersion.()J";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationResponse']/method[@name='getReconciliationResultCode' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Types by name", Justification="Type.GetType(String) isn't trimmer safe.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We're falling back to regular marshaling, so we aren't any less AOT than we were before.")]
	public unsafe global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode? ReconciliationResultCode {
		// Unlike the overridden getters, this calls the Java method non-virtually, naming this
		// class's implementation exactly; the result may be null and is otherwise wrapped as a
		// managed peer.
		[global::Android.Runtime.Register ("getReconciliationResultCode", "()Lpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;", "")]
		get {
			const string __id = "getReconciliationResultCode.()Lpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationResponse']/method[@name='getResultCode' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Types by name", Justification="Type.GetType(String) isn't trimmer safe.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We're falling back to regular marshaling, so we aren't any less AOT than we were before.")]
	public unsafe override global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode ResultCode {
		// Returns the base payment response code type, which is separate from
		// ReconciliationResultCode; the two come from different Java getters.
		[global::Android.Runtime.Register ("getResultCode", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "")]
		get {
			const string __id = "getResultCode.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationResponse']/method[@name='getTerminalId' and count(parameter)=0]"
	public unsafe override string TerminalId {
		// Same path as MerchantId: virtual dispatch, then the returned string is converted and its
		// local reference released.
		[global::Android.Runtime.Register ("getTerminalId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTerminalId.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationResponse']/method[@name='component1' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component1", "()J", "")]
	public unsafe long Component1 ()
	{
		// The component methods return types that line up by position with the constructor
		// parameters (long, result code, string, string); each calls its Java method
		// non-virtually.
		const string __id = "component1.()J";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
		} finally {
		}
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationResponse']/method[@name='component2' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Types by name", Justification="Type.GetType(String) isn't trimmer safe.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We're falling back to regular marshaling, so we aren't any less AOT than we were before.")]
	[global::Android.Runtime.Register ("component2", "()Lpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;", "")]
	public unsafe global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode Component2 ()
	{
		// GetObject takes over the returned local reference and wraps the result code as a managed
		// peer.
		const string __id = "component2.()Lpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationResponse']/method[@name='component3' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
	public unsafe string Component3 ()
	{
		// Converts the returned Java string to a managed string and releases its local reference.
		const string __id = "component3.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationResponse']/method[@name='component4' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
	public unsafe string Component4 ()
	{
		// Same conversion as Component3, for the fourth constructor position, which is also a
		// string.
		const string __id = "component4.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ReconciliationResponse']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='pl.lantevan.payapp.app2app.domain.ReconciliationResultCode'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Types by name", Justification="Type.GetType(String) isn't trimmer safe.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We're falling back to regular marshaling, so we aren't any less AOT than we were before.")]
	[global::Android.Runtime.Register ("copy", "(JLpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;Ljava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/ReconciliationResponse;", "")]
	public unsafe global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResponse Copy (long protocolVersion, global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResultCode? reconciliationResultCode, string? terminalId, string? merchantId)
	{
		// Copy packs its arguments exactly as the constructor does, but it calls an instance
		// method on this object. It returns the Java object that call yields as a separate managed
		// peer, not bound to this one.
		var native_terminalId = JNIEnv.NewString (terminalId);
		var native_merchantId = JNIEnv.NewString (merchantId);
		const string __id = "copy.(JLpl/lantevan/payapp/app2app/domain/ReconciliationResultCode;Ljava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/ReconciliationResponse;";
		try {
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (protocolVersion);
			__args [1] = new JniArgumentValue ((reconciliationResultCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reconciliationResultCode).Handle);
			__args [2] = new JniArgumentValue (native_terminalId);
			__args [3] = new JniArgumentValue (native_merchantId);
			// Non-virtual call into this class's copy with the four packed arguments.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the string references and keeps the result code wrapper alive until the call
			// finishes, whether or not it threw.
			JNIEnv.DeleteLocalRef (native_terminalId);
			JNIEnv.DeleteLocalRef (native_merchantId);
			GC.KeepAlive (reconciliationResultCode);
		}
	}

}
