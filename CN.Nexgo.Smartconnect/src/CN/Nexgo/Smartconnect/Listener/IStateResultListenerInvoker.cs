/*
 * Lets managed code call a Java object that implements the state-result listener through JNI, and
 * lets Java calls on a managed implementation reach C#. Outbound calls go through OnStateResult
 * and AsBinder. These pack their argument into JNI values and invoke the Java method by name and
 * signature on the wrapped instance. Inbound calls arrive at the static n_ methods, which are
 * handed out as lazily cached delegates. Each one looks up the managed peer for Java's
 * this-reference and forwards to the interface method.
 */
namespace CN.Nexgo.Smartconnect.Listener;

[global::Android.Runtime.Register ("cn/nexgo/smartconnect/listener/IStateResultListener", DoNotGenerateAcw=true)]
internal class IStateResultListenerInvoker : global::Java.Lang.Object, global::CN.Nexgo.Smartconnect.Listener.IStateResultListener {
	/// <summary>
	/// Method table for android.os.IInterface. AsBinder uses it because asBinder is declared on
	/// that Java interface, not on the listener.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members_android_os_IInterface = new global::Android.Runtime.XAPeerMembers ("android/os/IInterface", typeof (IStateResultListenerInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_Android_Runtime_IJavaObject = new global::Android.Runtime.XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IStateResultListenerInvoker));
	/// <summary>
	/// Method table for the listener interface itself; onStateResult calls and the class-handle
	/// properties below all read from it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members_cn_nexgo_smartconnect_listener_IStateResultListener = new global::Android.Runtime.XAPeerMembers ("cn/nexgo/smartconnect/listener/IStateResultListener", typeof (IStateResultListenerInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_Java_Interop_IJavaPeerable = new global::Android.Runtime.XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IStateResultListenerInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_System_IDisposable = new global::Android.Runtime.XAPeerMembers ("System/IDisposable", typeof (IStateResultListenerInvoker));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_cn_nexgo_smartconnect_listener_IStateResultListener;

	static nint java_class_ref {
		get => _members_cn_nexgo_smartconnect_listener_IStateResultListener.JniPeerType.PeerReference.Handle;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]

	protected override nint ThresholdClass {
		get { return _members_cn_nexgo_smartconnect_listener_IStateResultListener.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]

	protected override global::System.Type ThresholdType {
		get { return _members_cn_nexgo_smartconnect_listener_IStateResultListener.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing JNI reference; transfer tells the base whether this wrapper takes over
	/// that reference or leaves it with the caller.
	/// </summary>
	public IStateResultListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	/// <summary>
	/// Cached delegate for Java-to-managed onStateResult calls; it stays null until its getter
	/// first runs.
	/// </summary>
	static global::System.Delegate? cb_onStateResult_OnStateResult_Ljava_lang_String__V;
#pragma warning disable 0169
	/// <summary>
	/// Wraps n_OnStateResult once and stores the result, so every later request returns the same
	/// delegate instead of building a new one.
	/// </summary>
	static global::System.Delegate GetOnStateResult_Ljava_lang_String_Handler ()
	{
		if (cb_onStateResult_OnStateResult_Ljava_lang_String__V is null)
			cb_onStateResult_OnStateResult_Ljava_lang_String__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStateResult_Ljava_lang_String_);
		return cb_onStateResult_OnStateResult_Ljava_lang_String__V;
	}

	/// <summary>
	/// Java calls this when it invokes onStateResult on a managed implementation. Both handles
	/// belong to the calling JNI frame, so DoNotTransfer lets the peer lookup and the string
	/// conversion read them without freeing them.
	/// </summary>
	static void n_OnStateResult_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject <global::CN.Nexgo.Smartconnect.Listener.IStateResultListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.OnStateResult (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Creates a Java string local reference for p0 and passes it as the only JNI argument. The
	/// finally block deletes that reference even when the Java method throws.
	/// </summary>
	public unsafe void OnStateResult (string? p0)
	{
		var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			// One-slot argument buffer on the stack; it only has to live until the invoke call
			// returns.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
			// The id has the form name.(parameters)return. Here it names onStateResult taking one
			// java.lang.String and returning void (V).
			_members_cn_nexgo_smartconnect_listener_IStateResultListener.InstanceMethods.InvokeAbstractVoidMethod ("onStateResult.(Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static global::System.Delegate? cb_asBinder_AsBinder_Landroid_os_IBinder_;
#pragma warning disable 0169
	static global::System.Delegate GetAsBinderHandler ()
	{
		if (cb_asBinder_AsBinder_Landroid_os_IBinder_ is null)
			cb_asBinder_AsBinder_Landroid_os_IBinder_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
		return cb_asBinder_AsBinder_Landroid_os_IBinder_;
	}

	/// <summary>
	/// Java calls this when it invokes asBinder on a managed implementation; the managed IBinder
	/// result becomes a new local JNI handle that Java receives as the return value.
	/// </summary>
	static nint n_AsBinder (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject <global::CN.Nexgo.Smartconnect.Listener.IStateResultListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AsBinder ());
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls asBinder on the Java object through the IInterface table. TransferLocalRef gives the
	/// returned local reference to the resulting IBinder wrapper, so the wrapper owns its release.
	/// </summary>
	public unsafe global::Android.OS.IBinder? AsBinder ()
	{
		const string __id = "asBinder.()Landroid/os/IBinder;";
		var __rm = _members_android_os_IInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

}
