/*
 * Lets managed code call a Java object that implements the ISmartconnectService interface, and
 * gives Java entry points into a managed implementation of the same interface. Each interface
 * method comes as a group of three members. A public method packs its arguments into a JNI
 * argument array and calls the Java method by name and descriptor. A static n_ method turns raw
 * JNI handles back into managed objects and calls the managed implementation. A static
 * Get...Handler method builds the delegate for that n_ method once and caches it. All outgoing
 * calls go through the static peer-members objects declared at the end of the class, which hold
 * the Java type and resolve method IDs by name and descriptor.
 */
using Android.Runtime;
using System;
using Android.OS;

using CN.Nexgo.Smartconnect.Listener;
using CN.Nexgo.Smartconnect.Model;
using Com.Nexgo.Smartconnect;
using Java.Interop;

namespace CN.Nexgo.Smartconnect
{
	/// <summary>
	/// Binds this class to the Java interface by its JNI name. DoNotGenerateAcw stops a Java
	/// wrapper class from being created for it, because it only wraps Java objects that already
	/// exist.
	/// </summary>
	[Register ("cn/nexgo/smartconnect/ISmartconnectService", DoNotGenerateAcw=true)]
	internal class ISmartconnectServiceInvoker : global::Java.Lang.Object, ISmartconnectService
	{
		/// <summary>
		/// Returns the JNI class handle of the interface, read from the same peer-members object
		/// that every call below uses.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_cn_nexgo_smartconnect_ISmartconnectService.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_cn_nexgo_smartconnect_ISmartconnectService; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_cn_nexgo_smartconnect_ISmartconnectService.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_cn_nexgo_smartconnect_ISmartconnectService.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer value tells the base class whether
		/// this wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		public ISmartconnectServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate for TransactionInquire. It stays null until its Get...Handler
		/// method first runs, and is then reused.
		/// </summary>
		private static System.Delegate cb_TransactionInquire_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener__V;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/method[@name='TransactionInquire' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.IInquireResultListener']]"
		private static void n_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds the managed object behind the Java this-reference. DoNotTransfer leaves the
			// incoming reference alone, because the Java call frame owns it.
			global::CN.Nexgo.Smartconnect.ISmartconnectService __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string. The original reference is not released
			// here, for the same ownership reason.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The listener is nullable: a zero handle from Java reaches the managed implementation
			// as null.
			global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener? p1 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TransactionInquire (p0, p1);
		}

		static Delegate GetTransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener_Handler ()
		{
			// Builds the delegate only on the first request, so later registrations get the same
			// instance stored in the static field.
			if (cb_TransactionInquire_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener__V is null)
				cb_TransactionInquire_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener_);
			return cb_TransactionInquire_TransactionInquire_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IInquireResultListener__V;
		}

		/// <summary>
		/// Calls TransactionInquire on the wrapped Java object and passes the listener through, so
		/// any results come back through the listener's own methods.
		/// </summary>
		public unsafe void TransactionInquire (string? p0, global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener? p1)
		{
			// Creates a JNI local reference for the string. It has to be released after the call,
			// and the finally block does that.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument array lives on the stack only for this call, so there is nothing to
				// free. Slot order must match the parameter order in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null listener is sent as a zero handle, which Java receives as null. Otherwise
				// the wrapper's existing handle is passed without making a new reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Resolves the method from the text before the dot, case included, and the JNI
				// descriptor after it, then makes the call. If either part does not match the Java
				// interface, the lookup fails at run time.
				_members_cn_nexgo_smartconnect_ISmartconnectService.InstanceMethods.InvokeAbstractVoidMethod ("TransactionInquire.(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/IInquireResultListener;)V", this, __args);
			} finally {
				// Releases the string's local reference even when the Java call throws. This keeps
				// repeated calls from filling the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed listener reachable until Java has returned, so its handle
				// cannot be finalized while the call is still using it.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the setup callback. It is built on first use by the handler method
		/// below.
		/// </summary>
		private static Delegate? cb_setup_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener__V;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/method[@name='setup' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='cn.nexgo.smartconnect.model.SetupParamsEntity'] and parameter[3][@type='cn.nexgo.smartconnect.listener.ISetupResultListener']]"
		private static void n_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The order of arguments to Setup matches the Java descriptor: an int, then the
			// entity, then the listener.
			global::CN.Nexgo.Smartconnect.ISmartconnectService __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CN.Nexgo.Smartconnect.Model.SetupParamsEntity? p1 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener? p2 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The int arrives by value, so only the two object handles need to be converted.
			__this.Setup (p0, p1, p2);
		}

		static Delegate GetSetup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener_Handler ()
		{
			if (cb_setup_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener__V is null)
				cb_setup_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener_);
			return cb_setup_Setup_ILcn_nexgo_smartconnect_model_SetupParamsEntity_Lcn_nexgo_smartconnect_listener_ISetupResultListener__V;
		}

		/// <summary>
		/// Forwards setup to the Java object. Only the two object arguments need keep-alive
		/// handling, because no local reference is created here.
		/// </summary>
		public unsafe void Setup (int p0, global::CN.Nexgo.Smartconnect.Model.SetupParamsEntity? p1, global::CN.Nexgo.Smartconnect.Listener.ISetupResultListener? p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The int goes in by value, so there is no reference to create or release.
				__args [0] = new JniArgumentValue (p0);
				// The cast to object makes the null test a plain reference check, which bypasses
				// any equality operator the entity type might define.
				__args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members_cn_nexgo_smartconnect_ISmartconnectService.InstanceMethods.InvokeAbstractVoidMethod ("setup.(ILcn/nexgo/smartconnect/model/SetupParamsEntity;Lcn/nexgo/smartconnect/listener/ISetupResultListener;)V", this, __args);
			} finally {
				// Both managed wrappers must outlive the Java call, because only their raw handles
				// were put in the argument array.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for the stateRequest callback. It follows the same string-plus-listener
		/// pattern as TransactionInquire.
		/// </summary>
		private static Delegate? cb_stateRequest_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener__V;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/method[@name='stateRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.IStateResultListener']]"
		private static void n_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Nexgo.Smartconnect.ISmartconnectService __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::CN.Nexgo.Smartconnect.Listener.IStateResultListener? p1 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.IStateResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StateRequest (p0, p1);
		}

		static Delegate GetStateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener_Handler ()
		{
			if (cb_stateRequest_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener__V is null)
				cb_stateRequest_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener_);
			return cb_stateRequest_StateRequest_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_IStateResultListener__V;
		}

		/// <summary>
		/// Sends a string and a state listener to the Java object. The string reference is freed
		/// and the listener kept alive in the finally block.
		/// </summary>
		public unsafe void StateRequest (string? p0, global::CN.Nexgo.Smartconnect.Listener.IStateResultListener? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_cn_nexgo_smartconnect_ISmartconnectService.InstanceMethods.InvokeAbstractVoidMethod ("stateRequest.(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/IStateResultListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for transactionRegister, the only method in this interface that takes a
		/// single argument.
		/// </summary>
		private static Delegate? cb_transactionRegister_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/method[@name='transactionRegister' and count(parameter)=1 and parameter[1][@type='cn.nexgo.smartconnect.listener.ITransactionRegisterListener']]"
		private static void n_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Nexgo.Smartconnect.ISmartconnectService __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? p0 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null listener handle is passed to the managed implementation as null.
			__this.TransactionRegister (p0);
		}

		static Delegate GetTransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_Handler ()
		{
			if (cb_transactionRegister_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V is null)
				cb_transactionRegister_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_);
			return cb_transactionRegister_TransactionRegister_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V;
		}

		/// <summary>
		/// Passes only the listener to Java, so no local reference is created and there is nothing
		/// to delete afterwards.
		/// </summary>
		public unsafe void TransactionRegister (global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? p0)
		{
			try {
				// One slot, holding the listener handle or zero for null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_cn_nexgo_smartconnect_ISmartconnectService.InstanceMethods.InvokeAbstractVoidMethod ("transactionRegister.(Lcn/nexgo/smartconnect/listener/ITransactionRegisterListener;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for transactionRegisterV2. It takes a string before the same register
		/// listener that transactionRegister takes.
		/// </summary>
		private static Delegate? cb_transactionRegisterV2_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/method[@name='transactionRegisterV2' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.ITransactionRegisterListener']]"
		private static void n_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Nexgo.Smartconnect.ISmartconnectService __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? p1 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TransactionRegisterV2 (p0, p1);
		}

		static Delegate GetTransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_Handler ()
		{
			if (cb_transactionRegisterV2_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V is null)
				cb_transactionRegisterV2_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener_);
			return cb_transactionRegisterV2_TransactionRegisterV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionRegisterListener__V;
		}

		/// <summary>
		/// Same marshalling as the other string methods: a new local string reference, the listener
		/// handle, and cleanup in finally.
		/// </summary>
		public unsafe void TransactionRegisterV2 (string? p0, global::CN.Nexgo.Smartconnect.Listener.ITransactionRegisterListener? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_cn_nexgo_smartconnect_ISmartconnectService.InstanceMethods.InvokeAbstractVoidMethod ("transactionRegisterV2.(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/ITransactionRegisterListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for transactionRequest. It takes a request entity object instead of a
		/// string.
		/// </summary>
		private static Delegate? cb_transactionRequest_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/method[@name='transactionRequest' and count(parameter)=2 and parameter[1][@type='cn.nexgo.smartconnect.model.TransactionRequestEntity'] and parameter[2][@type='cn.nexgo.smartconnect.listener.ITransactionResultListener']]"
		private static void n_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Nexgo.Smartconnect.ISmartconnectService __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The request entity is looked up as a wrapped Java object, not copied, so the
			// implementation receives a managed wrapper of the Java instance.
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity? p0 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? p1 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TransactionRequest (p0, p1);
		}

		static Delegate GetTransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_Handler ()
		{
			if (cb_transactionRequest_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V is null)
				cb_transactionRequest_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_);
			return cb_transactionRequest_TransactionRequest_Lcn_nexgo_smartconnect_model_TransactionRequestEntity_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V;
		}

		/// <summary>
		/// Sends the request entity and result listener as existing handles. Both must stay
		/// reachable until Java returns.
		/// </summary>
		public unsafe void TransactionRequest (global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity? p0, global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// As in Setup, the object cast keeps the null test a reference comparison.
				__args [0] = new JniArgumentValue ((object?) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_cn_nexgo_smartconnect_ISmartconnectService.InstanceMethods.InvokeAbstractVoidMethod ("transactionRequest.(Lcn/nexgo/smartconnect/model/TransactionRequestEntity;Lcn/nexgo/smartconnect/listener/ITransactionResultListener;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for transactionRequestV2. It passes a string where transactionRequest
		/// passes an entity object.
		/// </summary>
		private static Delegate? cb_transactionRequestV2_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect']/interface[@name='ISmartconnectService']/method[@name='transactionRequestV2' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='cn.nexgo.smartconnect.listener.ITransactionResultListener']]"
		private static void n_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CN.Nexgo.Smartconnect.ISmartconnectService __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? p1 = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TransactionRequestV2 (p0, p1);
		}

		static Delegate GetTransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_Handler ()
		{
			if (cb_transactionRequestV2_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V is null)
				cb_transactionRequestV2_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener_);
			return cb_transactionRequestV2_TransactionRequestV2_Ljava_lang_String_Lcn_nexgo_smartconnect_listener_ITransactionResultListener__V;
		}

		/// <summary>
		/// Sends the string and result listener to Java, and frees the string's local reference
		/// afterwards.
		/// </summary>
		public unsafe void TransactionRequestV2 (string? p0, global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_cn_nexgo_smartconnect_ISmartconnectService.InstanceMethods.InvokeAbstractVoidMethod ("transactionRequestV2.(Ljava/lang/String;Lcn/nexgo/smartconnect/listener/ITransactionResultListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for asBinder, which comes from the inherited IInterface contract.
		/// </summary>
		private static Delegate? cb_asBinder_AsBinder_Landroid_os_IBinder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.os']/interface[@name='IInterface']/method[@name='asBinder' and count(parameter)=0]"
		private static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// The cast to IInterface reaches the AsBinder implementation of the recovered object.
			global::CN.Nexgo.Smartconnect.ISmartconnectService __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.ISmartconnectService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the returned managed binder into a new local JNI handle, which Java receives
			// as the method's return value.
			return JNIEnv.ToLocalJniHandle (((global::Android.OS.IInterface) __this).AsBinder ());
		}

		/// <summary>
		/// Builds and caches the asBinder delegate in the same lazy way as the other handlers.
		/// </summary>
		private static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder_AsBinder_Landroid_os_IBinder_ is null)
				cb_asBinder_AsBinder_Landroid_os_IBinder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder_AsBinder_Landroid_os_IBinder_;
		}

		/// <summary>
		/// Looks up asBinder through the IInterface peer members, because the method belongs to
		/// that interface and not to ISmartconnectService.
		/// </summary>
		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// Passes null for the arguments because asBinder takes none. The result is a local
			// object reference.
			global::Java.Interop.JniObjectReference __rm = _members_android_os_IInterface.InstanceMethods.InvokeAbstractObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null);
			// TransferLocalRef gives ownership of that local reference to the returned wrapper, so
			// this method does not delete it.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Resolves IInterface members, which only AsBinder uses.
		/// </summary>
		static readonly JniPeerMembers _members_android_os_IInterface = new XAPeerMembers ("android/os/IInterface", typeof (ISmartconnectServiceInvoker));
		static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (ISmartconnectServiceInvoker));
		/// <summary>
		/// Resolves every ISmartconnectService call in this class and also supplies the class
		/// handle and the threshold values.
		/// </summary>
		static readonly JniPeerMembers _members_cn_nexgo_smartconnect_ISmartconnectService = new XAPeerMembers ("cn/nexgo/smartconnect/ISmartconnectService", typeof (ISmartconnectServiceInvoker));
		static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (ISmartconnectServiceInvoker));
		static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (ISmartconnectServiceInvoker));
	}
}
