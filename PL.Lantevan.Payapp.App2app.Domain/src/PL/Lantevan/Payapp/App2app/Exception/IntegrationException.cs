/*
 * Wraps a Java exception type that carries a reason string and an int error code. The public
 * constructor builds the Java object through JNI in three steps: start the instance, attach its
 * handle, then run the Java constructor. The internal constructor instead wraps a Java reference
 * that already exists. ErrorCode reads the code back from the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Exception;

// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.exception']/class[@name='IntegrationException']"
[global::Android.Runtime.Register("pl/lantevan/payapp/app2app/exception/IntegrationException", DoNotGenerateAcw=true)]
public sealed partial class IntegrationException : global::Java.Lang.Exception
{
	/// <summary>
	/// The JNI class handle for this exception type, taken from the shared lookup table.
	/// </summary>
	internal static IntPtr class_ref {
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
	/// Used when a Java-side exception is surfaced into managed code as this type.
	/// </summary>
	internal IntegrationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.exception']/class[@name='IntegrationException']/constructor[@name='IntegrationException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;I)V", "")]
	public unsafe IntegrationException (string? reason, int errorCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If the base constructor already attached a Java object, this constructor skips the work
		// so that no second instance is created.
		if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
			return;

		// The Java string for the reason is only needed during the constructor call. It is deleted
		// in finally whether construction succeeds or throws.
		IntPtr native_reason = global::Android.Runtime.JNIEnv.NewString (reason);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_reason);
			__args [1] = new global::Java.Interop.JniArgumentValue (errorCode);
			// StartCreateInstance allocates the Java object for the runtime type of this.
			// SetHandle must run before FinishCreateInstance, because the finish step invokes the
			// "(String, int)" constructor on this handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_reason);
		}
	}

	/// <summary>
	/// Every JNI lookup in this class resolves through this table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/exception/IntegrationException", typeof (IntegrationException));

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.exception']/class[@name='IntegrationException']/method[@name='getErrorCode' and count(parameter)=0]"
	public unsafe int ErrorCode {
		[global::Android.Runtime.Register ("getErrorCode", "()I", "")]
		get {
			const string __id = "getErrorCode.()I";
			// A nonvirtual call to getErrorCode on the wrapped Java object, with no arguments.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
	}
}
