/*
 * Wraps a Java object that implements the transaction-register listener so managed code can call
 * it through JNI, and routes Java calls on managed implementations back into C#. There are two
 * result callbacks. OnRegisterResult passes a RegisterResultEntity by its existing JNI handle,
 * while OnRegisterV2Result passes a string converted to a temporary Java string. Each outbound
 * method packs one argument, invokes the listener method by name and signature, and cleans up in
 * finally. Each inbound n_ method is handed out through a lazily cached delegate, resolves the
 * managed peer for Java's this-reference and forwards the converted argument.
 */
namespace CN.Nexgo.Smartconnect.Listener;

[global::Android.Runtime.Register ("cn/nexgo/smartconnect/listener/ITransactionRegisterListener", DoNotGenerateAcw=true)]
internal class ITransactionRegisterListenerInvoker : global::Java.Lang.Object, global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener {
	/// <summary>
	/// IInterface method table; AsBinder needs it because asBinder is declared on
	/// android.os.IInterface, not on the listener.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members_android_os_IInterface = new global::Android.Runtime.XAPeerMembers ("android/os/IInterface", typeof (ITransactionRegisterListenerInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_Android_Runtime_IJavaObject = new global::Android.Runtime.XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ITransactionRegisterListenerInvoker));
	/// <summary>
	/// Listener method table shared by all instances; both result calls and the class-handle
	/// properties go through it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members_cn_nexgo_smartconnect_listener_ITransactionRegisterListener = new global::Android.Runtime.XAPeerMembers ("cn/nexgo/smartconnect/listener/ITransactionRegisterListener", typeof (ITransactionRegisterListenerInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_Java_Interop_IJavaPeerable = new global::Android.Runtime.XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ITransactionRegisterListenerInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_System_IDisposable = new global::Android.Runtime.XAPeerMembers ("System/IDisposable", typeof (ITransactionRegisterListenerInvoker));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_cn_nexgo_smartconnect_listener_ITransactionRegisterListener;

	static nint java_class_ref {
		get => _members_cn_nexgo_smartconnect_listener_ITransactionRegisterListener.JniPeerType.PeerReference.Handle;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]

	protected override nint ThresholdClass {
		get { return _members_cn_nexgo_smartconnect_listener_ITransactionRegisterListener.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]

	protected override global::System.Type ThresholdType {
		get { return _members_cn_nexgo_smartconnect_listener_ITransactionRegisterListener.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing JNI reference; transfer decides whether this wrapper owns that reference
	/// or leaves it with the caller.
	/// </summary>
	public ITransactionRegisterListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	/// <summary>
	/// Cached delegate for Java-to-managed onRegisterResult calls, null until first requested.
	/// </summary>
	static global::System.Delegate? cb_onRegisterResult_OnRegisterResult_Lcn_nexgo_smartconnect_model_RegisterResultEntity__V;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate around n_OnRegisterResult on the first request and returns that same
	/// stored delegate afterwards.
	/// </summary>
	static global::System.Delegate GetOnRegisterResult_Lcn_nexgo_smartconnect_model_RegisterResultEntity_Handler ()
	{
		if (cb_onRegisterResult_OnRegisterResult_Lcn_nexgo_smartconnect_model_RegisterResultEntity__V is null)
			cb_onRegisterResult_OnRegisterResult_Lcn_nexgo_smartconnect_model_RegisterResultEntity__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRegisterResult_Lcn_nexgo_smartconnect_model_RegisterResultEntity_);
		return cb_onRegisterResult_OnRegisterResult_Lcn_nexgo_smartconnect_model_RegisterResultEntity__V;
	}

	/// <summary>
	/// Java calls this when it invokes onRegisterResult on a managed implementation. The
	/// this-handle and the entity handle belong to Java's call frame, so both lookups use
	/// DoNotTransfer and take no ownership.
	/// </summary>
	static void n_OnRegisterResult_Lcn_nexgo_smartconnect_model_RegisterResultEntity_ (nint jnienv, nint native__this, nint native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject <global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.RegisterResultEntity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.OnRegisterResult (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Passes the entity's existing handle, or a zero handle when p0 is null so Java receives null.
	/// No new reference is created, so nothing is deleted afterwards.
	/// </summary>
	public unsafe void OnRegisterResult (global::CN.Nexgo.Smartconnect.Model.RegisterResultEntity? p0)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0 is null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// In this signature, L...; names an object parameter of class
			// cn.nexgo.smartconnect.model.RegisterResultEntity and V means a void return.
			_members_cn_nexgo_smartconnect_listener_ITransactionRegisterListener.InstanceMethods.InvokeAbstractVoidMethod ("onRegisterResult.(Lcn/nexgo/smartconnect/model/RegisterResultEntity;)V", this, __args);
		} finally {
			// Keeps the p0 wrapper reachable until the JNI call returns. Without it, the collector
			// could finalize p0 and release the handle Java is still using.
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Cached delegate for Java-to-managed onRegisterV2Result calls, null until first requested.
	/// </summary>
	static global::System.Delegate? cb_onRegisterV2Result_OnRegisterV2Result_Ljava_lang_String__V;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate around n_OnRegisterV2Result once and returns the stored delegate on
	/// every later call.
	/// </summary>
	static global::System.Delegate GetOnRegisterV2Result_Ljava_lang_String_Handler ()
	{
		if (cb_onRegisterV2Result_OnRegisterV2Result_Ljava_lang_String__V is null)
			cb_onRegisterV2Result_OnRegisterV2Result_Ljava_lang_String__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRegisterV2Result_Ljava_lang_String_);
		return cb_onRegisterV2Result_OnRegisterV2Result_Ljava_lang_String__V;
	}

	/// <summary>
	/// Java calls this when it invokes onRegisterV2Result on a managed implementation; the string
	/// handle is only read into a managed string, not freed.
	/// </summary>
	static void n_OnRegisterV2Result_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject <global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.OnRegisterV2Result (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Unlike OnRegisterResult, the argument has no existing Java object. A new local Java string
	/// is created here and deleted in finally, even if the Java method throws.
	/// </summary>
	public unsafe void OnRegisterV2Result (string? p0)
	{
		var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			// One-slot argument buffer on the stack, valid only for the invoke call below.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
			_members_cn_nexgo_smartconnect_listener_ITransactionRegisterListener.InstanceMethods.InvokeAbstractVoidMethod ("onRegisterV2Result.(Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Cached delegate for Java calling asBinder on a managed implementation.
	/// </summary>
	static global::System.Delegate? cb_asBinder_AsBinder_Landroid_os_IBinder_;
#pragma warning disable 0169
	static global::System.Delegate GetAsBinderHandler ()
	{
		if (cb_asBinder_AsBinder_Landroid_os_IBinder_ is null)
			cb_asBinder_AsBinder_Landroid_os_IBinder_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
		return cb_asBinder_AsBinder_Landroid_os_IBinder_;
	}

	/// <summary>
	/// Converts the managed IBinder returned by AsBinder into a new local JNI handle that Java
	/// receives as the return value.
	/// </summary>
	static nint n_AsBinder (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject <global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AsBinder ());
	}
#pragma warning restore 0169

	/// <summary>
	/// Invokes asBinder through the IInterface table. TransferLocalRef lets the returned IBinder
	/// wrapper take over the local reference.
	/// </summary>
	public unsafe global::Android.OS.IBinder? AsBinder ()
	{
		const string __id = "asBinder.()Landroid/os/IBinder;";
		var __rm = _members_android_os_IInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

}
