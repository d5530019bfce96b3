/*
 * Makes a Java service interface available to managed code: an Android IInterface with seven
 * operations, each taking a request value, a listener, or both. Two nested Java classes are bound
 * as managed peers: Default, a concrete implementation, and Stub, an abstract Binder base;
 * StubInvoker wraps Java Stub objects that have no managed subclass. Outgoing calls pack their
 * arguments into JniArgumentValue buffers and invoke the Java method by its JNI signature.
 * Incoming Java calls arrive through static n_ methods, whose delegates are built lazily by the
 * connector methods named in each Register attribute. Each class keeps one static JniPeerMembers
 * cache keyed by its Java class name, and each marshalling path releases the JNI strings it
 * creates and keeps object arguments alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']"
	[Register ("cn/nexgo/smartconnect/ISmartconnectService", "", "CN.Nexgo.Smartconnect.ISmartconnectServiceInvoker")]
	public interface ISmartconnectService : global::Android.OS.IInterface {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/method[@name='TransactionInquire' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.IInquireResultListener']]"
		[Register ("TransactionInquire", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/IInquireResultListener;)V", "GetTransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener_Handler:CN.Nexgo.Smartconnect.ISmartconnectServiceInvoker, zaltelin.Mobile.Payments.eService.Binding")]
		void TransactionInquire (string? p0, global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener? p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/method[@name='setup' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='cn.nexgo.smartconnect.model.SetupParamsEntity'] and parameter[3][@type='cn.nexgo.smartconnect.listener.ISetupResultListener']]"
		[Register ("setup", "(ILcn/nexgo/smartconnect/model/SetupParamsEntity;Lcn/nexgo/smartconnect/listener/ISetupResultListener;)V", "GetSetup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener_Handler:CN.Nexgo.Smartconnect.ISmartconnectServiceInvoker, zaltelin.Mobile.Payments.eService.Binding")]
		void Setup (int p0, global::CN.Nexgo.Smartconnect.Model.SetupParamsEntity? p1, global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener? p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/method[@name='stateRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.IStateResultListener']]"
		[Register ("stateRequest", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/IStateResultListener;)V", "GetStateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener_Handler:CN.Nexgo.Smartconnect.ISmartconnectServiceInvoker, zaltelin.Mobile.Payments.eService.Binding")]
		void StateRequest (string? p0, global::CN.Nexgo.Smartconnect.Listener.IStateResultListener? p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/method[@name='transactionRegister' and count(parameter)=1 and parameter[1][@type='cn.nexgo.smartconnect.listener.ITransactionRegisterListener']]"
		[Register ("transactionRegister", "(Lcn/nexgo/smartconnect/listener/ITransactionRegisterListener;)V", "GetTransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_Handler:CN.Nexgo.Smartconnect.ISmartconnectServiceInvoker, zaltelin.Mobile.Payments.eService.Binding")]
		void TransactionRegister (global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/method[@name='transactionRegisterV2' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.ITransactionRegisterListener']]"
		[Register ("transactionRegisterV2", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/ITransactionRegisterListener;)V", "GetTransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_Handler:CN.Nexgo.Smartconnect.ISmartconnectServiceInvoker, zaltelin.Mobile.Payments.eService.Binding")]
		void TransactionRegisterV2 (string? p0, global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/method[@name='transactionRequest' and count(parameter)=2 and parameter[1][@type='cn.nexgo.smartconnect.model.TransactionRequestEntity'] and parameter[2][@type='cn.nexgo.smartconnect.listener.ITransactionResultListener']]"
		[Register ("transactionRequest", "(Lcn/nexgo/smartconnect/model/TransactionRequestEntity;Lcn/nexgo/smartconnect/listener/ITransactionResultListener;)V", "GetTransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_Handler:CN.Nexgo.Smartconnect.ISmartconnectServiceInvoker, zaltelin.Mobile.Payments.eService.Binding")]
		void TransactionRequest (global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity? p0, global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/method[@name='transactionRequestV2' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.ITransactionResultListener']]"
		[Register ("transactionRequestV2", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/ITransactionResultListener;)V", "GetTransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_Handler:CN.Nexgo.Smartconnect.ISmartconnectServiceInvoker, zaltelin.Mobile.Payments.eService.Binding")]
		void TransactionRequestV2 (string? p0, global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? p1);
	
		// Metadata.xml XPath class reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Default']"
		[Register ("cn/nexgo/smartconnect/ISmartconnectService$Default", DoNotGenerateAcw=true)]
		public class Default : global::Java.Lang.Object, global::CN.Nexgo.Smartconnect.ISmartconnectService {
	
			/// <summary>
			/// Caches the JNI lookups for the Java class named here: the class reference, the
			/// method IDs resolved from each __id string, and the managed type bound to the class.
			/// Every property and call in Default reads this one static instance, so the Java name
			/// must match the class actually loaded at run time, or the first lookup through it
			/// fails.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/ISmartconnectService$Default", typeof (Default));
	
			/// <summary>
			/// Returns the raw JNI class handle from the shared cache for other code in the
			/// assembly; reading it only returns the cached handle and makes no new JNI reference.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
	
			/// <summary>
			/// Overridden so the runtime's member lookups and dispatch checks for this object use
			/// Default's cache instead of a base class's. The two attributes hide it from debugger
			/// views and editor listings.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
	
			/// <summary>
			/// Both threshold properties read the same cache: this one returns the Java class
			/// handle and the next returns the managed type bound to it, which together mark where
			/// the bound Java type ends.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
	
			/// <summary>
			/// Reports Default, as recorded in _members, as the managed type that matches the Java
			/// class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
	
			/// <summary>
			/// Wraps an existing Java object instead of creating one. transfer says who owns the
			/// incoming reference: TransferLocalRef makes this peer adopt the local reference,
			/// while DoNotTransfer leaves it with the caller.
			/// </summary>
			protected Default (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
			/// <summary>
			/// Binds the Java no-argument constructor, whose JNI signature is ()V.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Default () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The constructor signature alone serves as the key, because constructors are
				// looked up by signature only.
				const string __id = "()V";
	
				// A non-zero handle means the Java object already exists, as when Java constructed
				// it and the runtime is now building this managed peer. Running the code below in
				// that case would create a second Java object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
	
				// The empty finally holds no cleanup, because nothing allocated here needs
				// releasing on failure.
				try {
					// Starts creating a Java instance for the actual runtime type, so a managed
					// subclass of Default is backed by the Java class registered for that
					// subclass, not by plain Default. The returned reference is handed straight to
					// SetHandle.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// TransferLocalRef makes this peer take ownership of the local reference in
					// __r, so no other code may delete it afterwards.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction of the object StartCreateInstance made, using this
					// peer's handle. It must therefore come after SetHandle.
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}
	
			/// <summary>
			/// Holds the delegate that Java calls for TransactionInquire. It stays null until the
			/// connector below first runs and is then reused for every later request.
			/// </summary>
			static Delegate? cb_TransactionInquire_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener__V;
	#pragma warning disable 0169
			static Delegate GetTransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener_Handler ()
			{
				// Lazy creation: the first call builds the delegate and later calls return the
				// cached one. If two threads both see null, each builds a delegate, and either one
				// wraps the same static method.
				if (cb_TransactionInquire_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener__V == null)
					cb_TransactionInquire_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener_);
				// Returns the cached delegate, whose shape _JniMarshal_PPLL_V spells out: env
				// pointer, receiver, two object handles, and a void result.
				return cb_TransactionInquire_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener__V;
			}
	
			/// <summary>
			/// Entry point that Java reaches when transactionInquire is called on the Java object
			/// backing a managed subclass of Default. The arguments arrive as raw JNI handles, and
			/// each is turned into a managed value before the virtual managed method runs, so the
			/// subclass override receives them.
			/// </summary>
			static void n_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionId, IntPtr native_listener)
			{
				// Looks up the managed peer for the Java receiver. DoNotTransfer is used because
				// the JNI call frame still owns native__this. The null-forgiving operator relies
				// on Java always calling in with a live receiver.
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Default __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string into a managed string; a zero handle gives null, which
				// matches the nullable parameter.
				string? transactionId = Android.Runtime.JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
				// Finds the existing managed peer for the listener or wraps the Java object. A
				// zero handle leaves listener null.
				global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener? listener = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				// Virtual call, so an override in a managed subclass receives the converted
				// arguments rather than Default's binding.
				__this.TransactionInquire (transactionId, listener);
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Ties the managed method to the Java method with this exact name and JNI signature.
			/// The third string names the connector above, which routes Java calls to a managed
			/// override.
			/// </summary>
			[Register ("TransactionInquire", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/IInquireResultListener;)V", "GetTransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener_Handler")]
			public virtual unsafe void TransactionInquire (string? transactionId, global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener? listener)
			{
				// Key into _members: the method name, a dot, then the JNI signature. It must match
				// the Java declaration exactly, because the method ID is resolved from it on first
				// use and then cached.
				const string __id = "TransactionInquire.(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/IInquireResultListener;)V";
				// Creates a JNI local reference holding the string; a null transactionId gives a
				// zero handle, which Java sees as null. It is created before the try so the
				// finally always has a value to release.
				IntPtr native_transactionId = global::Android.Runtime.JNIEnv.NewString (transactionId);
				try {
					// Argument buffer on the stack, sized to the Java parameter count. The slots
					// must follow the signature's order: string first, listener second.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_transactionId);
					// A null listener is passed as a zero handle so Java receives null. Otherwise
					// the listener's existing Java handle is borrowed without making a new
					// reference.
					__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					// When the instance is exactly Default, this is an ordinary virtual Java call.
					// For a managed subclass, the runtime calls Default's Java implementation
					// non-virtually, so a base call from an override does not re-enter that
					// override through Java.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the string's local reference even if the Java call throws. Local
					// references are limited per JNI frame, so one kept per call would pile up on
					// a thread that stays in managed code.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionId);
					// Keeps the managed listener reachable up to this point, so the Java handle
					// read from it above stays valid for the whole Java call even if nothing else
					// references the listener.
					GC.KeepAlive (listener);
				}
			}
	
			/// <summary>
			/// Delegate cache for asBinder, the one method IInterface adds. It uses the same lazy
			/// pattern as the operation caches.
			/// </summary>
			static Delegate? cb_asBinder_AsBinder_Landroid_os_IBinder_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector named by AsBinder's Register attribute; _JniMarshal_PP_L means env,
			/// receiver, and an object returned.
			/// </summary>
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder_AsBinder_Landroid_os_IBinder_ == null)
					cb_asBinder_AsBinder_Landroid_os_IBinder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
				return cb_asBinder_AsBinder_Landroid_os_IBinder_;
			}
	
			/// <summary>
			/// Bridge from Java asBinder to the managed AsBinder. The managed result is handed back
			/// as a fresh JNI local reference, because a value returned to Java must be a reference
			/// the Java side can own.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Default __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle yields a zero handle when AsBinder returns null, and Java then
				// receives null.
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Binds asBinder, which takes no arguments and returns an android.os.IBinder.
			/// </summary>
			[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				const string __id = "asBinder.()Landroid/os/IBinder;";
				try {
					// No argument buffer is needed, so null is passed. __rm holds the local
					// reference Java returned.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetObject adopt that local reference, so nothing here
					// deletes it.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
	
			/// <summary>
			/// Delegate cache for setup, the only operation with a primitive parameter.
			/// </summary>
			static Delegate? cb_setup_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener__V;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for setup, found by the name in Setup's Register attribute.
			/// </summary>
			static Delegate GetSetup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener_Handler ()
			{
				// The marshal type differs from the string-and-listener operations:
				// _JniMarshal_PPILL_V puts an int between the receiver and the two object handles,
				// mirroring the (I…L…L…)V signature.
				if (cb_setup_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener__V == null)
					cb_setup_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener_);
				// Returns the cached setup delegate.
				return cb_setup_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener__V;
			}
	
			/// <summary>
			/// setupMode arrives as a plain JNI int and needs no conversion. Only the two object
			/// handles are looked up as managed peers.
			/// </summary>
			static void n_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener_ (IntPtr jnienv, IntPtr native__this, int setupMode, IntPtr native_setupParamsEntity, IntPtr native_listener)
			{
				// Receiver lookup, borrowed from the JNI frame as in the other bridges.
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Default __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Resolves the parameter entity; a zero handle leaves it null.
				global::CN.Nexgo.Smartconnect.Model.SetupParamsEntity? setupParamsEntity = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (native_setupParamsEntity, JniHandleOwnership.DoNotTransfer);
				// Resolves the setup listener the same way.
				global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener? listener = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the virtual Setup so a subclass override runs.
				__this.Setup (setupMode, setupParamsEntity, listener);
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Binds setup with its three-parameter signature.
			/// </summary>
			[Register ("setup", "(ILcn/nexgo/smartconnect/model/SetupParamsEntity;Lcn/nexgo/smartconnect/listener/ISetupResultListener;)V", "GetSetup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener_Handler")]
			public virtual unsafe void Setup (int setupMode, global::CN.Nexgo.Smartconnect.Model.SetupParamsEntity? setupParamsEntity, global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener? listener)
			{
				// The JNI type letters I, L and L in this key must keep the same order as the
				// buffer slots below.
				const string __id = "setup.(ILcn/nexgo/smartconnect/model/SetupParamsEntity;Lcn/nexgo/smartconnect/listener/ISetupResultListener;)V";
				try {
					// Three slots in signature order: the int, the entity handle, then the
					// listener handle. For example, setupMode 2 with a null entity sends (2, 0,
					// listenerHandle).
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// The int is stored by value in the argument union, so no JNI reference is
					// created and the finally has nothing to delete for it.
					__args [0] = new JniArgumentValue (setupMode);
					// A null entity becomes a zero handle; otherwise its existing handle is
					// borrowed.
					__args [1] = new JniArgumentValue ((setupParamsEntity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setupParamsEntity).Handle);
					__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					// Same dispatch rule as the other Default methods: virtual for Default itself,
					// non-virtual to the Java implementation for managed subclasses.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// No DeleteLocalRef here. Unlike the string operations, no new JNI reference
					// was made, only existing handles were borrowed, so keeping their owners alive
					// is the only cleanup needed.
					GC.KeepAlive (setupParamsEntity);
					GC.KeepAlive (listener);
				}
			}
	
			/// <summary>
			/// Delegate cache for stateRequest.
			/// </summary>
			static Delegate? cb_stateRequest_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener__V;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for stateRequest; it uses the same string-plus-listener marshal shape as
			/// transactionInquire.
			/// </summary>
			static Delegate GetStateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener_Handler ()
			{
				if (cb_stateRequest_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener__V == null)
					cb_stateRequest_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener_);
				return cb_stateRequest_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener__V;
			}
	
			/// <summary>
			/// Bridge with the same shape as TransactionInquire's: the string id and the state
			/// listener are converted, then the virtual StateRequest runs.
			/// </summary>
			static void n_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionId, IntPtr native_listener)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Default __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A zero handle gives a null id.
				string? transactionId = Android.Runtime.JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
				// A zero handle gives a null state listener.
				global::CN.Nexgo.Smartconnect.Listener.IStateResultListener? listener = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.IStateResultListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				__this.StateRequest (transactionId, listener);
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Binds stateRequest with its string-and-listener signature.
			/// </summary>
			[Register ("stateRequest", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/IStateResultListener;)V", "GetStateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener_Handler")]
			public virtual unsafe void StateRequest (string? transactionId, global::CN.Nexgo.Smartconnect.Listener.IStateResultListener? listener)
			{
				const string __id = "stateRequest.(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/IStateResultListener;)V";
				// Follows the same string lifetime rule: the string is created before the try and
				// released in the finally.
				IntPtr native_transactionId = global::Android.Runtime.JNIEnv.NewString (transactionId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_transactionId);
					__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					// Invokes the Java method with the id and listener in signature order.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the string reference made above.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionId);
					// Keeps the listener alive until the call has returned.
					GC.KeepAlive (listener);
				}
			}
	
			/// <summary>
			/// Delegate cache for transactionRegister, the only operation whose sole argument is a
			/// listener.
			/// </summary>
			static Delegate? cb_transactionRegister_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V;
	#pragma warning disable 0169
			static Delegate GetTransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_Handler ()
			{
				// With one object parameter the marshal type is _JniMarshal_PPL_V: env, receiver,
				// listener, and a void result.
				if (cb_transactionRegister_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V == null)
					cb_transactionRegister_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_);
				return cb_transactionRegister_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V;
			}
	
			/// <summary>
			/// Bridge for transactionRegister; only the listener needs converting.
			/// </summary>
			static void n_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Default __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A zero handle leaves the register listener null.
				global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? listener = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				__this.TransactionRegister (listener);
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Binds transactionRegister, which takes only a listener.
			/// </summary>
			[Register ("transactionRegister", "(Lcn/nexgo/smartconnect/listener/ITransactionRegisterListener;)V", "GetTransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_Handler")]
			public virtual unsafe void TransactionRegister (global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? listener)
			{
				const string __id = "transactionRegister.(Lcn/nexgo/smartconnect/listener/ITransactionRegisterListener;)V";
				try {
					// One-slot buffer, because the listener is the only Java argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					// Calls Java; for managed subclasses the call goes non-virtually to Default's
					// Java code.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// No string was created, so keeping the listener alive is all the cleanup
					// needed.
					GC.KeepAlive (listener);
				}
			}
	
			/// <summary>
			/// Delegate cache for transactionRegisterV2, which adds a string parameter to
			/// transactionRegister.
			/// </summary>
			static Delegate? cb_transactionRegisterV2_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for transactionRegisterV2.
			/// </summary>
			static Delegate GetTransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_Handler ()
			{
				if (cb_transactionRegisterV2_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V == null)
					cb_transactionRegisterV2_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_);
				return cb_transactionRegisterV2_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V;
			}
	
			/// <summary>
			/// Bridge for transactionRegisterV2. The string parameter is named jsonString, but the
			/// code only converts it as an ordinary Java string and never parses it.
			/// </summary>
			static void n_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonString, IntPtr native_listener)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Default __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The string is copied into managed form unchanged; a zero handle gives null.
				string? jsonString = Android.Runtime.JNIEnv.GetString (native_jsonString, JniHandleOwnership.DoNotTransfer);
				global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? listener = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				__this.TransactionRegisterV2 (jsonString, listener);
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Binds transactionRegisterV2 with its string-and-listener signature.
			/// </summary>
			[Register ("transactionRegisterV2", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/ITransactionRegisterListener;)V", "GetTransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_Handler")]
			public virtual unsafe void TransactionRegisterV2 (string? jsonString, global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? listener)
			{
				const string __id = "transactionRegisterV2.(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/ITransactionRegisterListener;)V";
				// Copies the string unchanged into a Java string; nothing in this method checks
				// its content.
				IntPtr native_jsonString = global::Android.Runtime.JNIEnv.NewString (jsonString);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_jsonString);
					__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					// Passes the string handle and the listener handle in signature order.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the JNI string even if the call throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonString);
					GC.KeepAlive (listener);
				}
			}
	
			/// <summary>
			/// Delegate cache for transactionRequest, whose first parameter is a request entity
			/// rather than a string.
			/// </summary>
			static Delegate? cb_transactionRequest_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for transactionRequest; both parameters are object handles, hence
			/// _JniMarshal_PPLL_V.
			/// </summary>
			static Delegate GetTransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_Handler ()
			{
				if (cb_transactionRequest_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V == null)
					cb_transactionRequest_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_);
				return cb_transactionRequest_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V;
			}
	
			/// <summary>
			/// Both parameters are Java objects, so neither needs string conversion; each zero
			/// handle becomes null.
			/// </summary>
			static void n_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestEntity, IntPtr native_listener)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Default __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Looks up or wraps the request entity.
				global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity? requestEntity = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (native_requestEntity, JniHandleOwnership.DoNotTransfer);
				global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? listener = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the virtual TransactionRequest so a managed override runs.
				__this.TransactionRequest (requestEntity, listener);
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Binds transactionRequest with the entity-and-listener signature.
			/// </summary>
			[Register ("transactionRequest", "(Lcn/nexgo/smartconnect/model/TransactionRequestEntity;Lcn/nexgo/smartconnect/listener/ITransactionResultListener;)V", "GetTransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_Handler")]
			public virtual unsafe void TransactionRequest (global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity? requestEntity, global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? listener)
			{
				const string __id = "transactionRequest.(Lcn/nexgo/smartconnect/model/TransactionRequestEntity;Lcn/nexgo/smartconnect/listener/ITransactionResultListener;)V";
				// No string is created here, so the try/finally exists only to keep both arguments
				// alive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null entity is sent as a zero handle; otherwise its existing handle is
					// borrowed.
					__args [0] = new JniArgumentValue ((requestEntity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestEntity).Handle);
					__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					// Virtual Java call for Default itself; non-virtual to Default's Java code for
					// subclasses.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps both the entity and the listener reachable until the call returns,
					// since only their handles were passed.
					GC.KeepAlive (requestEntity);
					GC.KeepAlive (listener);
				}
			}
	
			/// <summary>
			/// Delegate cache for transactionRequestV2, the string form of transactionRequest.
			/// </summary>
			static Delegate? cb_transactionRequestV2_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for transactionRequestV2.
			/// </summary>
			static Delegate GetTransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_Handler ()
			{
				if (cb_transactionRequestV2_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V == null)
					cb_transactionRequestV2_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_);
				return cb_transactionRequestV2_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V;
			}
	
			/// <summary>
			/// Bridge for transactionRequestV2. Like transactionRegisterV2, its string is passed
			/// through as text.
			/// </summary>
			static void n_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonString, IntPtr native_listener)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Default __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A zero handle gives a null string.
				string? jsonString = Android.Runtime.JNIEnv.GetString (native_jsonString, JniHandleOwnership.DoNotTransfer);
				global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? listener = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				__this.TransactionRequestV2 (jsonString, listener);
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Binds transactionRequestV2 with its string-and-listener signature.
			/// </summary>
			[Register ("transactionRequestV2", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/ITransactionResultListener;)V", "GetTransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_Handler")]
			public virtual unsafe void TransactionRequestV2 (string? jsonString, global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? listener)
			{
				const string __id = "transactionRequestV2.(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/ITransactionResultListener;)V";
				// Created before the try so the finally always has a handle to release.
				IntPtr native_jsonString = global::Android.Runtime.JNIEnv.NewString (jsonString);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_jsonString);
					__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					// Calls Java with the string handle and the result listener.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the JNI string; the listener is kept alive next.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonString);
					GC.KeepAlive (listener);
				}
			}
		}
	
		// Metadata.xml XPath class reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']"
		[global::Android.Runtime.Register ("cn/nexgo/smartconnect/ISmartconnectService$Stub", DoNotGenerateAcw=true)]
		public abstract class Stub : global::Android.OS.Binder, global::CN.Nexgo.Smartconnect.ISmartconnectService {
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='TransactionInquire' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.IInquireResultListener']]"
			[global::Android.Runtime.Register ("TransactionInquire", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/IInquireResultListener;)V", "GetTransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener_Handler")]
			public abstract void TransactionInquire (string? p0, global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener? p1);
	
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='setup' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='cn.nexgo.smartconnect.model.SetupParamsEntity'] and parameter[3][@type='cn.nexgo.smartconnect.listener.ISetupResultListener']]"
			[global::Android.Runtime.Register ("setup", "(ILcn/nexgo/smartconnect/model/SetupParamsEntity;Lcn/nexgo/smartconnect/listener/ISetupResultListener;)V", "GetSetup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener_Handler")]
			public abstract void Setup (int p0, global::CN.Nexgo.Smartconnect.Model.SetupParamsEntity? p1, global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener? p2);
	
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='stateRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.IStateResultListener']]"
			[global::Android.Runtime.Register ("stateRequest", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/IStateResultListener;)V", "GetStateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener_Handler")]
			public abstract void StateRequest (string? p0, global::CN.Nexgo.Smartconnect.Listener.IStateResultListener? p1);
	
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='transactionRegister' and count(parameter)=1 and parameter[1][@type='cn.nexgo.smartconnect.listener.ITransactionRegisterListener']]"
			[global::Android.Runtime.Register ("transactionRegister", "(Lcn/nexgo/smartconnect/listener/ITransactionRegisterListener;)V", "GetTransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_Handler")]
			public abstract void TransactionRegister (global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? p0);
	
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='transactionRegisterV2' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.ITransactionRegisterListener']]"
			[global::Android.Runtime.Register ("transactionRegisterV2", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/ITransactionRegisterListener;)V", "GetTransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_Handler")]
			public abstract void TransactionRegisterV2 (string? p0, global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? p1);
	
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='transactionRequest' and count(parameter)=2 and parameter[1][@type='cn.nexgo.smartconnect.model.TransactionRequestEntity'] and parameter[2][@type='cn.nexgo.smartconnect.listener.ITransactionResultListener']]"
			[global::Android.Runtime.Register ("transactionRequest", "(Lcn/nexgo/smartconnect/model/TransactionRequestEntity;Lcn/nexgo/smartconnect/listener/ITransactionResultListener;)V", "GetTransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_Handler")]
			public abstract void TransactionRequest (global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity? p0, global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? p1);
	
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='transactionRequestV2' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.ITransactionResultListener']]"
			[global::Android.Runtime.Register ("transactionRequestV2", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/ITransactionResultListener;)V", "GetTransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_Handler")]
			public abstract void TransactionRequestV2 (string? p0, global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? p1);
	
			/// <summary>
			/// The same accessor as in Default, but it reads Stub's cache, so it returns the handle
			/// of the nested Stub Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
	
			/// <summary>
			/// Returns Stub's cache. StubInvoker overrides this again with its own cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
	
			/// <summary>
			/// Class handle from Stub's cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
	
			/// <summary>
			/// The managed type recorded for Stub's cache; StubInvoker reports its own type
			/// instead.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
	
			/// <summary>
			/// Wraps a Java Stub object that already exists; StubInvoker's only constructor chains
			/// to it.
			/// </summary>
			protected Stub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
			/// <summary>
			/// Binds the Java no-argument constructor of the Stub class.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Stub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Constructor key, signature only.
				const string __id = "()V";
	
				// Returns early when the peer is being built for an existing Java object, so no
				// second Java object is made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
	
				try {
					// Stub is abstract, so GetType here is always a subclass. The Java object
					// created therefore belongs to the class registered for that subclass.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// This peer adopts the local reference from __r.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes construction using the handle just set.
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}
	
			/// <summary>
			/// Stub's peer cache, keyed by the Java name of the nested Stub class. The properties
			/// above read it only when they are called, after static initialization has set it, so
			/// declaring it later causes no problem.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/ISmartconnectService$Stub", typeof (Stub));
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='getDefaultImpl' and count(parameter)=0]"
			public static unsafe global::CN.Nexgo.Smartconnect.ISmartconnectService? DefaultImpl {
				// The getter is bound to the Java static getDefaultImpl and returns whatever that
				// method returns, wrapped as the managed interface.
				[Register ("getDefaultImpl", "()Lcn/nexgo/smartconnect/ISmartconnectService;", "")]
				get {
					// Static method key; the signature shows no arguments and a service-interface
					// result.
					const string __id = "getDefaultImpl.()Lcn/nexgo/smartconnect/ISmartconnectService;";
					try {
						// Static call: there is no receiver and no argument buffer.
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
						// Returns the managed view of the Java result: an existing peer if there
						// is one, otherwise a wrapper. A zero handle gives null, and
						// TransferLocalRef lets the wrapper adopt the local reference.
						return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			/// <summary>
			/// Stub's own asBinder delegate cache, separate from Default's, because each class
			/// registers its own connectors.
			/// </summary>
			static Delegate? cb_asBinder_AsBinder_Landroid_os_IBinder_;
	#pragma warning disable 0169
			/// <summary>
			/// Connector named by Stub.AsBinder's Register attribute.
			/// </summary>
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder_AsBinder_Landroid_os_IBinder_ == null)
					cb_asBinder_AsBinder_Landroid_os_IBinder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
				return cb_asBinder_AsBinder_Landroid_os_IBinder_;
			}
	
			/// <summary>
			/// Bridge for asBinder on the Java Stub object behind a managed subclass; the managed
			/// result goes back as a new local reference.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null result from AsBinder becomes a zero handle, which Java sees as null.
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Binds asBinder on Stub.
			/// </summary>
			[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				const string __id = "asBinder.()Landroid/os/IBinder;";
				try {
					// Calls Java asBinder; the returned local reference is adopted on the next
					// line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes ownership of the local reference through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
	
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
			[Register ("asInterface", "(Landroid/os/IBinder;)Lcn/nexgo/smartconnect/ISmartconnectService;", "")]
			public static unsafe global::CN.Nexgo.Smartconnect.ISmartconnectService? AsInterface (global::Android.OS.IBinder? obj)
			{
				// Static Java asInterface, which takes an IBinder and returns the service
				// interface. The binder handle, or zero for null, is its only argument.
				const string __id = "asInterface.(Landroid/os/IBinder;)Lcn/nexgo/smartconnect/ISmartconnectService;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Borrows the binder's existing handle; no new reference is made.
					__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
					// Static call on Stub's class; Java returns a local reference that is adopted
					// below.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The result may be any Java object that implements the interface. GetObject
					// reuses its managed peer if one exists, otherwise wraps it, and gives null
					// for a zero handle.
					return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the binder wrapper alive for the duration of the Java call.
					GC.KeepAlive (obj);
				}
			}
	
			/// <summary>
			/// Delegate cache for onTransact, the Binder method through which incoming transactions
			/// reach a Stub.
			/// </summary>
			static Delegate? cb_onTransact_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I_Z;
	#pragma warning disable 0169
			static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
			{
				// _JniMarshal_PPILLI_Z mirrors (ILandroid/os/Parcel;Landroid/os/Parcel;I)Z: env,
				// receiver, int code, two Parcel handles, int flags, and a boolean result.
				if (cb_onTransact_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I_Z == null)
					cb_onTransact_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
				return cb_onTransact_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I_Z;
			}
	
			/// <summary>
			/// Called when a Java Stub object backed by a managed subclass receives a Binder
			/// transaction. It wraps both Parcels and returns the managed OnTransact result to Java
			/// as the handled flag.
			/// </summary>
			static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The data Parcel is only borrowed: DoNotTransfer leaves the reference with the
				// Java frame. A zero handle gives null.
				global::Android.OS.Parcel? data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
				// The reply Parcel is borrowed in the same way.
				global::Android.OS.Parcel? reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
				// Virtual dispatch, so a subclass that overrides OnTransact sees the transaction
				// first.
				return __this.OnTransact (code, data, reply, flags);
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Binds onTransact with the Binder signature.
			/// </summary>
			[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel? data, global::Android.OS.Parcel? reply, int flags)
			{
				const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
				try {
					// Four slots in signature order: code, data, reply, flags. For example, code 1
					// and flags 0 with both Parcels present sends (1, dataHandle, replyHandle, 0).
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (code);
					__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					__args [2] = new JniArgumentValue ((reply == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
					__args [3] = new JniArgumentValue (flags);
					// Non-virtual for managed subclasses, as elsewhere, so base.OnTransact from an
					// override runs the Java Stub's own onTransact instead of coming back into the
					// override.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					// Java's boolean result is returned unchanged.
					return __rm;
				} finally {
					// Keeps both Parcel wrappers alive across the call, because only their handles
					// were passed.
					GC.KeepAlive (data);
					GC.KeepAlive (reply);
				}
			}
	
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='setDefaultImpl' and count(parameter)=1 and parameter[1][@type='cn.nexgo.smartconnect.ISmartconnectService']]"
			[Register ("setDefaultImpl", "(Lcn/nexgo/smartconnect/ISmartconnectService;)Z", "")]
			public static unsafe bool SetDefaultImpl (global::CN.Nexgo.Smartconnect.ISmartconnectService? impl)
			{
				// Static Java setDefaultImpl, with the service object as its only argument. The
				// boolean that Java returns is passed back unchanged.
				const string __id = "setDefaultImpl.(Lcn/nexgo/smartconnect/ISmartconnectService;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// For a managed implementation, the handle of its Java peer is passed; a null
					// impl becomes a zero handle.
					__args [0] = new JniArgumentValue ((impl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impl).Handle);
					// Static boolean call on Stub's class.
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
					return __rm;
				} finally {
					// Keeps the implementation object alive until Java has received it.
					GC.KeepAlive (impl);
				}
			}
	
			/// <summary>
			/// Stub's callback caches mirror Default's, one per operation, but here they are the
			/// only way Java reaches the abstract methods a subclass must implement.
			/// </summary>
			static Delegate? cb_TransactionInquire_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener__V;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for TransactionInquire on Stub subclasses.
			/// </summary>
			static Delegate GetTransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener_Handler ()
			{
				if (cb_TransactionInquire_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener__V == null)
					cb_TransactionInquire_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener_);
				return cb_TransactionInquire_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener__V;
			}
	
			/// <summary>
			/// Performs the same conversion as Default's bridge: the Java string becomes a managed
			/// string (null for a zero handle), the listener handle becomes a managed peer, and
			/// then the subclass's implementation runs. The attribute only silences a code-analysis
			/// rule.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2136:Transparent methods should not perform security-sensitive operations.", Justification = "This callback is registered with Android runtime.")]
			static void n_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener? p1 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Stub declares TransactionInquire abstract, so this always reaches a subclass
				// implementation.
				__this.TransactionInquire (p0, p1);
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Delegate cache for setup on Stub subclasses.
			/// </summary>
			static Delegate? cb_setup_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener__V;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for setup; it uses the int-bearing marshal shape.
			/// </summary>
			static Delegate GetSetup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener_Handler ()
			{
				if (cb_setup_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener__V == null)
					cb_setup_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener_);
				return cb_setup_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener__V;
			}
	
			/// <summary>
			/// The int p0 passes straight through, while p1 and p2 are looked up as managed peers
			/// and may be null.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2136:Transparent methods should not perform security-sensitive operations.", Justification = "This callback is registered with Android runtime.")]
			static void n_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::CN.Nexgo.Smartconnect.Model.SetupParamsEntity? p1 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener? p2 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Calls the subclass's Setup with the converted arguments.
				__this.Setup (p0, p1, p2);
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Delegate cache for stateRequest on Stub subclasses.
			/// </summary>
			static Delegate? cb_stateRequest_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener__V;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for stateRequest.
			/// </summary>
			static Delegate GetStateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener_Handler ()
			{
				if (cb_stateRequest_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener__V == null)
					cb_stateRequest_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener_);
				return cb_stateRequest_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener__V;
			}
	
			/// <summary>
			/// Converts the id string and the state listener, then calls the abstract StateRequest.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2136:Transparent methods should not perform security-sensitive operations.", Justification = "This callback is registered with Android runtime.")]
			static void n_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CN.Nexgo.Smartconnect.Listener.IStateResultListener? p1 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.IStateResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Runs the subclass implementation.
				__this.StateRequest (p0, p1);
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Delegate cache for transactionRegister on Stub subclasses.
			/// </summary>
			static Delegate? cb_transactionRegister_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for transactionRegister; there is one object parameter, hence
			/// _JniMarshal_PPL_V.
			/// </summary>
			static Delegate GetTransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_Handler ()
			{
				if (cb_transactionRegister_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V == null)
					cb_transactionRegister_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_);
				return cb_transactionRegister_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V;
			}
	
			/// <summary>
			/// Converts the single listener handle and calls the abstract TransactionRegister.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2136:Transparent methods should not perform security-sensitive operations.", Justification = "This callback is registered with Android runtime.")]
			static void n_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? p0 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Runs the subclass implementation.
				__this.TransactionRegister (p0);
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Delegate cache for transactionRegisterV2 on Stub subclasses.
			/// </summary>
			static Delegate? cb_transactionRegisterV2_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for transactionRegisterV2.
			/// </summary>
			static Delegate GetTransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_Handler ()
			{
				if (cb_transactionRegisterV2_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V == null)
					cb_transactionRegisterV2_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_);
				return cb_transactionRegisterV2_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V;
			}
	
			/// <summary>
			/// Converts the string, unparsed, and the register listener.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2136:Transparent methods should not perform security-sensitive operations.", Justification = "This callback is registered with Android runtime.")]
			static void n_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? p1 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Runs the subclass implementation.
				__this.TransactionRegisterV2 (p0, p1);
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Delegate cache for transactionRequest on Stub subclasses.
			/// </summary>
			static Delegate? cb_transactionRequest_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for transactionRequest; both parameters are object handles.
			/// </summary>
			static Delegate GetTransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_Handler ()
			{
				if (cb_transactionRequest_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V == null)
					cb_transactionRequest_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_);
				return cb_transactionRequest_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V;
			}
	
			/// <summary>
			/// Converts the entity and listener handles; each zero handle becomes null.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2136:Transparent methods should not perform security-sensitive operations.", Justification = "This callback is registered with Android runtime.")]
			static void n_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity? p0 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? p1 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Runs the subclass implementation.
				__this.TransactionRequest (p0, p1);
			}
	#pragma warning restore 0169
	
			/// <summary>
			/// Delegate cache for transactionRequestV2 on Stub subclasses.
			/// </summary>
			static Delegate? cb_transactionRequestV2_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V;
	#pragma warning disable 0169
			/// <summary>
			/// Connector for transactionRequestV2.
			/// </summary>
			static Delegate GetTransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_Handler ()
			{
				if (cb_transactionRequestV2_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V == null)
					cb_transactionRequestV2_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_);
				return cb_transactionRequestV2_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V;
			}
	
			/// <summary>
			/// Converts the string and the result listener.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2136:Transparent methods should not perform security-sensitive operations.", Justification = "This callback is registered with Android runtime.")]
			static void n_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? p1 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Java transactionRequestV2 on a Stub object backed by a managed subclass lands
				// here, in that subclass's implementation.
				__this.TransactionRequestV2 (p0, p1);
			}
	#pragma warning restore 0169
		}
	
		/// <summary>
		/// Registered under the same Java class as Stub, so a Java Stub object can be given a
		/// concrete managed peer even though Stub itself is abstract and cannot be instantiated.
		/// </summary>
		[global::Android.Runtime.Register ("cn/nexgo/smartconnect/ISmartconnectService$Stub", DoNotGenerateAcw=true)]
		internal class StubInvoker : Stub {
	
			/// <summary>
			/// The only constructor: it wraps an existing Java handle and never creates a Java
			/// object.
			/// </summary>
			public StubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	
			/// <summary>
			/// Returns StubInvoker's own cache, so lookups and dispatch checks treat this object as
			/// the invoker type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
	
			/// <summary>
			/// Reports StubInvoker as the managed type for that cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
#pragma warning disable 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='TransactionInquire' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.IInquireResultListener']]"
			[global::Android.Runtime.Register ("TransactionInquire", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/IInquireResultListener;)V", "GetTransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener_Handler")]
			public override unsafe void TransactionInquire (string? p0, global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener? p1)
			{
				// Each override calls Java through InvokeAbstractVoidMethod, which always
				// dispatches virtually. The abstract managed method has no base implementation to
				// call non-virtually, so the call runs whatever Java class the wrapped object
				// really is.
				const string __id = "TransactionInquire.(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/IInquireResultListener;)V";
				// A null p0 gives a zero handle.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Virtual Java call on the wrapped Stub object.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Releases the string reference even if Java throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p1);
				}
			}
	
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='setup' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='cn.nexgo.smartconnect.model.SetupParamsEntity'] and parameter[3][@type='cn.nexgo.smartconnect.listener.ISetupResultListener']]"
			[global::Android.Runtime.Register ("setup", "(ILcn/nexgo/smartconnect/model/SetupParamsEntity;Lcn/nexgo/smartconnect/listener/ISetupResultListener;)V", "GetSetup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener_Handler")]
			public override unsafe void Setup (int p0, global::CN.Nexgo.Smartconnect.Model.SetupParamsEntity? p1, global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener? p2)
			{
				// Same key as Stub's setup binding.
				const string __id = "setup.(ILcn/nexgo/smartconnect/model/SetupParamsEntity;Lcn/nexgo/smartconnect/listener/ISetupResultListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// Same layout as Default.Setup: the int by value, then the entity handle, then
					// the listener handle.
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					// Virtual call into the Java object's setup.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps both object arguments alive until Java returns.
					GC.KeepAlive (p1);
					GC.KeepAlive (p2);
				}
			}
	
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='stateRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.IStateResultListener']]"
			[global::Android.Runtime.Register ("stateRequest", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/IStateResultListener;)V", "GetStateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener_Handler")]
			public override unsafe void StateRequest (string? p0, global::CN.Nexgo.Smartconnect.Listener.IStateResultListener? p1)
			{
				// Key for stateRequest on the wrapped object.
				const string __id = "stateRequest.(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/IStateResultListener;)V";
				// String reference, released in the finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Virtual call into the Java object's stateRequest.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Frees the string reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p1);
				}
			}
	
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='transactionRegister' and count(parameter)=1 and parameter[1][@type='cn.nexgo.smartconnect.listener.ITransactionRegisterListener']]"
			[global::Android.Runtime.Register ("transactionRegister", "(Lcn/nexgo/smartconnect/listener/ITransactionRegisterListener;)V", "GetTransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_Handler")]
			public override unsafe void TransactionRegister (global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? p0)
			{
				// Key for transactionRegister.
				const string __id = "transactionRegister.(Lcn/nexgo/smartconnect/listener/ITransactionRegisterListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The listener is the only argument; null becomes a zero handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Virtual call into the Java object's transactionRegister.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}
	
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='transactionRegisterV2' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.ITransactionRegisterListener']]"
			[global::Android.Runtime.Register ("transactionRegisterV2", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/ITransactionRegisterListener;)V", "GetTransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_Handler")]
			public override unsafe void TransactionRegisterV2 (string? p0, global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? p1)
			{
				// Key for transactionRegisterV2.
				const string __id = "transactionRegisterV2.(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/ITransactionRegisterListener;)V";
				// The string is copied as is into a new local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Virtual call into the Java object's transactionRegisterV2.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Frees the string reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p1);
				}
			}
	
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='transactionRequest' and count(parameter)=2 and parameter[1][@type='cn.nexgo.smartconnect.model.TransactionRequestEntity'] and parameter[2][@type='cn.nexgo.smartconnect.listener.ITransactionResultListener']]"
			[global::Android.Runtime.Register ("transactionRequest", "(Lcn/nexgo/smartconnect/model/TransactionRequestEntity;Lcn/nexgo/smartconnect/listener/ITransactionResultListener;)V", "GetTransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_Handler")]
			public override unsafe void TransactionRequest (global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity? p0, global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? p1)
			{
				// Key for transactionRequest.
				const string __id = "transactionRequest.(Lcn/nexgo/smartconnect/model/TransactionRequestEntity;Lcn/nexgo/smartconnect/listener/ITransactionResultListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null entity is sent as a zero handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Virtual call into the Java object's transactionRequest.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the entity and listener alive across the call.
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}
	
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/class[@name='Stub']/method[@name='transactionRequestV2' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.ITransactionResultListener']]"
			[global::Android.Runtime.Register ("transactionRequestV2", "(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/ITransactionResultListener;)V", "GetTransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_Handler")]
			public override unsafe void TransactionRequestV2 (string? p0, global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? p1)
			{
				// Key for transactionRequestV2.
				const string __id = "transactionRequestV2.(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/ITransactionResultListener;)V";
				// Local reference for the string, released below.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Virtual call into the Java object's transactionRequestV2.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Frees the string reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p1);
				}
			}
	
			/// <summary>
			/// StubInvoker's cache uses Stub's Java class name but StubInvoker as the managed type,
			/// so the method IDs behind the calls above are resolved against the Java Stub class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/ISmartconnectService$Stub", typeof (StubInvoker));
#pragma warning restore 0169
		}
	
	}
}
