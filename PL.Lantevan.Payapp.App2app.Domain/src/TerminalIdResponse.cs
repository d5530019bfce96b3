/*
 * Wraps the Java class TerminalIdResponse, a PaymentResponse built from a protocol version and a
 * terminal id, so C# can create, read and copy it over JNI. The public constructor makes a new
 * Java object from a long and a string, and the internal one wraps an object the runtime already
 * holds. The property getters and the Component1, Component2 and Copy methods each call the Java
 * object through the shared static _members table. They then turn the returned JNI value into a
 * managed long, string or wrapper. Each path that creates a Java string deletes that local
 * reference in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/TerminalIdResponse", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public sealed class TerminalIdResponse : global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponse {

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
		/// Wraps an existing Java object; transfer decides whether this peer owns the given
		/// reference.
		/// </summary>
		internal TerminalIdResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TerminalIdResponse']/constructor[@name='TerminalIdResponse' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/String;)V", "")]
		public unsafe TerminalIdResponse (long protocolVersion, string? terminalId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is called with a zero handle, so the handle is normally still zero here; if
			// a Java object is already bound, the constructor stops so that no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a Java string local reference from terminalId; it must stay alive through the
			// construction calls and is freed in the finally block.
			IntPtr native_terminalId = JNIEnv.NewString (terminalId);
			try {
				// Two argument slots match the JNI signature (JLjava/lang/String;)V: a long first,
				// then a String reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (protocolVersion);
				__args [1] = new JniArgumentValue (native_terminalId);
				// StartCreateInstance returns the new Java object's reference, SetHandle binds it
				// to this peer and takes ownership of it, and FinishCreateInstance completes
				// construction with the same arguments; the three calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;)V", this, __args);
			} finally {
				// Runs whether or not construction threw, so the temporary Java string reference
				// never leaks.
				JNIEnv.DeleteLocalRef (native_terminalId);
			}
		}

		public override unsafe string? MerchantId {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TerminalIdResponse']/method[@name='getMerchantId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMerchantId", "()Ljava/lang/String;", "")]
			get {
				// Dispatches getMerchantId virtually on the Java object and converts the returned
				// Java string to a managed one, releasing the local reference; a Java null gives
				// null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMerchantId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe long ProtocolVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TerminalIdResponse']/method[@name='getProtocolVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getProtocolVersion", "()J", "")]
			get {
				// The JNI return type J is a 64-bit Java long, so it maps straight to a C# long
				// with no conversion.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getProtocolVersion.()J", this, null);
			}
		}

		public override unsafe global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode ResultCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TerminalIdResponse']/method[@name='getResultCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResultCode", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "")]
			get {
				// Wraps the returned Java result code object in its managed
				// PaymentResponseResultCode peer, taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getResultCode.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string? TerminalId {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TerminalIdResponse']/method[@name='getTerminalId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTerminalId", "()Ljava/lang/String;", "")]
			get {
				// Same pattern as MerchantId, through getTerminalId: virtual dispatch, string
				// conversion and release of the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTerminalId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TerminalIdResponse']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			// Non-virtual call to the Java component1 method, which returns a long.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("component1.()J", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TerminalIdResponse']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Non-virtual call to component2; the returned Java string is converted and its local
			// reference released, and a Java null gives null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TerminalIdResponse']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(JLjava/lang/String;)Lpl/lantevan/payapp/app2app/domain/TerminalIdResponse;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.TerminalIdResponse Copy (long protocolVersion, string? terminalId)
		{
			// Java string for the copy call, freed in the finally block even if the call throws.
			IntPtr native_terminalId = JNIEnv.NewString (terminalId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (protocolVersion);
				__args [1] = new JniArgumentValue (native_terminalId);
				// Passes both values to the Java copy method, which returns a TerminalIdResponse
				// reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(JLjava/lang/String;)Lpl/lantevan/payapp/app2app/domain/TerminalIdResponse;", this, __args);
				// The null-forgiving operator marks the wrapped result as non-null for callers.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TerminalIdResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_terminalId);
			}
		}

		/// <summary>
		/// Binds member lookups to the Java class name; every call in this class resolves its
		/// target through it by name plus JNI signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/TerminalIdResponse", typeof (TerminalIdResponse));
	}
}
