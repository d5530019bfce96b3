/*
 * Wraps a Java object that implements the transaction-result listener so managed code can call it
 * through JNI, and routes Java calls on managed implementations back into C#. OnTransactionResult
 * carries a TransactionResultEntity by its existing handle, while OnTransactionV2Result carries a
 * string copied into a temporary Java string. The outbound methods pack a single JNI argument,
 * call the listener method by name and signature, and clean up in finally. The inbound n_ methods
 * are exposed through lazily cached delegates; each resolves the managed peer from Java's
 * this-reference, converts the argument and forwards the call.
 */
namespace CN.Nexgo.Smartconnect.Listener;

[global::Android.Runtime.Register ("cn/nexgo/smartconnect/listener/ITransactionResultListener", DoNotGenerateAcw=true)]
internal class ITransactionResultListenerInvoker : global::Java.Lang.Object, global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener {
	/// <summary>
	/// IInterface method table, used by AsBinder because asBinder is declared on
	/// android.os.IInterface rather than on the listener.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members_android_os_IInterface = new global::Android.Runtime.XAPeerMembers ("android/os/IInterface", typeof (ITransactionResultListenerInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_Android_Runtime_IJavaObject = new global::Android.Runtime.XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ITransactionResultListenerInvoker));
	/// <summary>
	/// Listener method table shared by all instances; both result calls and the class-handle
	/// properties read from it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members_cn_nexgo_smartconnect_listener_ITransactionResultListener = new global::Android.Runtime.XAPeerMembers ("cn/nexgo/smartconnect/listener/ITransactionResultListener", typeof (ITransactionResultListenerInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_Java_Interop_IJavaPeerable = new global::Android.Runtime.XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ITransactionResultListenerInvoker));
	static readonly global::Java.Interop.JniPeerMembers _members_System_IDisposable = new global::Android.Runtime.XAPeerMembers ("System/IDisposable", typeof (ITransactionResultListenerInvoker));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_cn_nexgo_smartconnect_listener_ITransactionResultListener;

	static nint java_class_ref {
		get => _members_cn_nexgo_smartconnect_listener_ITransactionResultListener.JniPeerType.PeerReference.Handle;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]

	protected override nint ThresholdClass {
		get { return _members_cn_nexgo_smartconnect_listener_ITransactionResultListener.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]

	protected override global::System.Type ThresholdType {
		get { return _members_cn_nexgo_smartconnect_listener_ITransactionResultListener.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing JNI reference; transfer says whether this wrapper takes ownership of it or
	/// leaves it with the caller.
	/// </summary>
	public ITransactionResultListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	/// <summary>
	/// Cached delegate for Java-to-managed onTransactionResult calls, null until its getter first
	/// runs.
	/// </summary>
	static global::System.Delegate? cb_onTransactionResult_OnTransactionResult_Lcn_nexgo_smartconnect_model_TransactionResultEntity__V;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate around n_OnTransactionResult on the first request and returns that same
	/// stored delegate afterwards.
	/// </summary>
	static global::System.Delegate GetOnTransactionResult_Lcn_nexgo_smartconnect_model_TransactionResultEntity_Handler ()
	{
		if (cb_onTransactionResult_OnTransactionResult_Lcn_nexgo_smartconnect_model_TransactionResultEntity__V is null)
			cb_onTransactionResult_OnTransactionResult_Lcn_nexgo_smartconnect_model_TransactionResultEntity__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTransactionResult_Lcn_nexgo_smartconnect_model_TransactionResultEntity_);
		return cb_onTransactionResult_OnTransactionResult_Lcn_nexgo_smartconnect_model_TransactionResultEntity__V;
	}

	/// <summary>
	/// Java calls this when it invokes onTransactionResult on a managed implementation. Both
	/// incoming handles belong to Java's call frame, so the lookups use DoNotTransfer and free
	/// neither.
	/// </summary>
	static void n_OnTransactionResult_Lcn_nexgo_smartconnect_model_TransactionResultEntity_ (nint jnienv, nint native__this, nint native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject <global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionResultEntity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.OnTransactionResult (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Sends the entity's existing handle, or a zero handle for a null p0 so Java sees null. No
	/// reference is created here, so none needs deleting.
	/// </summary>
	public unsafe void OnTransactionResult (global::CN.Nexgo.Smartconnect.Model.TransactionResultEntity? p0)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0 is null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Signature example: L...; is an object parameter of class
			// cn.nexgo.smartconnect.model.TransactionResultEntity, and the trailing V is a void
			// return.
			_members_cn_nexgo_smartconnect_listener_ITransactionResultListener.InstanceMethods.InvokeAbstractVoidMethod ("onTransactionResult.(Lcn/nexgo/smartconnect/model/TransactionResultEntity;)V", this, __args);
		} finally {
			// Keeps p0 reachable until the JNI call has returned, so its handle cannot be released
			// by finalization while Java still uses it.
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Cached delegate for Java-to-managed onTransactionV2Result calls, null until first requested.
	/// </summary>
	static global::System.Delegate? cb_onTransactionV2Result_OnTransactionV2Result_Ljava_lang_String__V;
#pragma warning disable 0169
	/// <summary>
	/// Wraps n_OnTransactionV2Result once and returns the stored delegate on every later call.
	/// </summary>
	static global::System.Delegate GetOnTransactionV2Result_Ljava_lang_String_Handler ()
	{
		if (cb_onTransactionV2Result_OnTransactionV2Result_Ljava_lang_String__V is null)
			cb_onTransactionV2Result_OnTransactionV2Result_Ljava_lang_String__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTransactionV2Result_Ljava_lang_String_);
		return cb_onTransactionV2Result_OnTransactionV2Result_Ljava_lang_String__V;
	}

	/// <summary>
	/// Java calls this when it invokes onTransactionV2Result on a managed implementation; the
	/// string handle is read into a managed string without being freed.
	/// </summary>
	static void n_OnTransactionV2Result_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject <global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.OnTransactionV2Result (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// A new local Java string is created for p0 and passed as the only argument. The finally block
	/// deletes it so the local reference is released even if the Java method throws.
	/// </summary>
	public unsafe void OnTransactionV2Result (string? p0)
	{
		var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			// One-slot stack buffer holding the argument, valid only for the invoke call that
			// follows.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
			_members_cn_nexgo_smartconnect_listener_ITransactionResultListener.InstanceMethods.InvokeAbstractVoidMethod ("onTransactionV2Result.(Ljava/lang/String;)V", this, __args);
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
	/// Turns the managed IBinder returned by AsBinder into a new local JNI handle that Java
	/// receives as the result.
	/// </summary>
	static nint n_AsBinder (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject <global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AsBinder ());
	}
#pragma warning restore 0169

	/// <summary>
	/// Invokes asBinder through the IInterface table. TransferLocalRef hands the returned local
	/// reference to the resulting IBinder wrapper.
	/// </summary>
	public unsafe global::Android.OS.IBinder? AsBinder ()
	{
		const string __id = "asBinder.()Landroid/os/IBinder;";
		var __rm = _members_android_os_IInterface.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

}
