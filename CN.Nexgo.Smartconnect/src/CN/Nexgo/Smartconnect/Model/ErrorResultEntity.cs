/*
 * Binds the Java class cn.nexgo.smartconnect.model.ErrorResultEntity, which carries an error code,
 * a support ID, an exception text and an Integer Version that can only be read. The three-string
 * constructor creates the Java object. Each property getter and setter calls the matching Java
 * accessor through _members, converting between managed strings and Java string references. For
 * every accessor, a cached delegate and a static n_ method let Java calls reach an override of the
 * property in a managed subclass, handing values back as new Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='ErrorResultEntity']"
	[Register ("cn/nexgo/smartconnect/model/ErrorResultEntity", DoNotGenerateAcw=true)]
	public class ErrorResultEntity : global::Java.Lang.Object {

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
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/9687")]
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/9687")]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Protected so the runtime and subclasses can wrap a Java object that already exists;
		/// transfer says who owns javaReference afterwards.
		/// </summary>
		protected ErrorResultEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='ErrorResultEntity']/constructor[@name='ErrorResultEntity' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ErrorResultEntity (string? errorCode, string? supportID, string? exception) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java object was attached before this constructor
			// ran, so none of the three strings is converted and no second object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// All three strings become Java local references before the try; the finally deletes
			// them after construction, whether it succeeds or throws.
			IntPtr native_errorCode = JNIEnv.NewString (errorCode);
			IntPtr native_supportID = JNIEnv.NewString (supportID);
			IntPtr native_exception = JNIEnv.NewString (exception);
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				// Argument order must follow the Java signature: errorCode, then supportID, then
				// exception, all of type String. Swapping two would still compile and run but pass
				// them to the wrong parameters.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_errorCode);
				__args [1] = new JniArgumentValue (native_supportID);
				__args [2] = new JniArgumentValue (native_exception);
				// StartCreateInstance uses the runtime type so a managed subclass gets its own
				// Java class. SetHandle then binds the new reference to this peer, and only after
				// that does FinishCreateInstance run the Java constructor, so callbacks during it
				// find the peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorCode);
				JNIEnv.DeleteLocalRef (native_supportID);
				JNIEnv.DeleteLocalRef (native_exception);
			}
		}

		/// <summary>
		/// Lazily created delegate for Java's getErrorCode, named by the getter's Register
		/// attribute and used when a managed subclass overrides ErrorCode.
		/// </summary>
		static Delegate? cb_getErrorCode_GetErrorCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode_GetErrorCode_Ljava_lang_String_ is null)
				cb_getErrorCode_GetErrorCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorCode);
			return cb_getErrorCode_GetErrorCode_Ljava_lang_String_;
		}

		static IntPtr n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.ErrorResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.ErrorResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property, which may be an override, and returns it to Java as a
			// new string reference that Java then owns.
			return JNIEnv.NewString (__this.ErrorCode);
		}
#pragma warning restore 0169

		static Delegate? cb_setErrorCode_SetErrorCode_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetErrorCode_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorCode_SetErrorCode_Ljava_lang_String__V is null)
				cb_setErrorCode_SetErrorCode_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorCode_Ljava_lang_String_);
			return cb_setErrorCode_SetErrorCode_Ljava_lang_String__V;
		}

		static void n_SetErrorCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
		{
			global::CN.Nexgo.Smartconnect.Model.ErrorResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.ErrorResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string without taking ownership, since Java
			// still holds the argument reference.
			string? errorCode = JNIEnv.GetString (native_errorCode, JniHandleOwnership.DoNotTransfer);
			__this.ErrorCode = errorCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='ErrorResultEntity']/field[@name='ErrorCode']"
		public virtual unsafe string? ErrorCode {
			// The Java method is invoked virtually on a plain instance and non-virtually from a
			// managed subclass, so base.ErrorCode inside an override reaches Java's getErrorCode
			// and not the override.
			[Register ("getErrorCode", "()Ljava/lang/String;", "GetGetErrorCodeHandler")]
			get {
				const string __id = "getErrorCode.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString converts the returned reference and releases it; a Java null comes
					// back as a null string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setErrorCode", "(Ljava/lang/String;)V", "GetSetErrorCode_Ljava_lang_String_Handler")]
			set {
				// The value becomes a Java string local reference that the finally deletes once
				// setErrorCode returns, so repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setErrorCode.(Ljava/lang/String;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same callback pattern as the error code, for getException; per its signature the Java
		/// method returns a String, not a Java throwable.
		/// </summary>
		static Delegate? cb_getException_GetException_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetExceptionHandler ()
		{
			if (cb_getException_GetException_Ljava_lang_String_ is null)
				cb_getException_GetException_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetException);
			return cb_getException_GetException_Ljava_lang_String_;
		}

		static IntPtr n_GetException (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.ErrorResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.ErrorResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Exception);
		}
#pragma warning restore 0169

		static Delegate? cb_setException_SetException_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetException_Ljava_lang_String_Handler ()
		{
			if (cb_setException_SetException_Ljava_lang_String__V is null)
				cb_setException_SetException_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetException_Ljava_lang_String_);
			return cb_setException_SetException_Ljava_lang_String__V;
		}

		static void n_SetException_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
		{
			global::CN.Nexgo.Smartconnect.Model.ErrorResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.ErrorResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming text is converted without ownership transfer and stored through the
			// virtual Exception setter.
			string? exception = JNIEnv.GetString (native_exception, JniHandleOwnership.DoNotTransfer);
			__this.Exception = exception;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='ErrorResultEntity']/field[@name='Exception']"
		public virtual unsafe string? Exception {
			// Exception is a plain String on the Java side, returned here as a managed string or
			// null.
			[Register ("getException", "()Ljava/lang/String;", "GetGetExceptionHandler")]
			get {
				const string __id = "getException.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setException", "(Ljava/lang/String;)V", "GetSetException_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setException.(Ljava/lang/String;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getSupportID, built on first request by the handler named
		/// in the getter's Register attribute.
		/// </summary>
		static Delegate? cb_getSupportID_GetSupportID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSupportIDHandler ()
		{
			if (cb_getSupportID_GetSupportID_Ljava_lang_String_ is null)
				cb_getSupportID_GetSupportID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportID);
			return cb_getSupportID_GetSupportID_Ljava_lang_String_;
		}

		static IntPtr n_GetSupportID (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.ErrorResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.ErrorResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SupportID);
		}
#pragma warning restore 0169

		static Delegate? cb_setSupportID_SetSupportID_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetSupportID_Ljava_lang_String_Handler ()
		{
			if (cb_setSupportID_SetSupportID_Ljava_lang_String__V is null)
				cb_setSupportID_SetSupportID_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSupportID_Ljava_lang_String_);
			return cb_setSupportID_SetSupportID_Ljava_lang_String__V;
		}

		static void n_SetSupportID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_supportID)
		{
			global::CN.Nexgo.Smartconnect.Model.ErrorResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.ErrorResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's argument is read as a managed string and stored through the virtual SupportID
			// setter, so a subclass override receives it.
			string? supportID = JNIEnv.GetString (native_supportID, JniHandleOwnership.DoNotTransfer);
			__this.SupportID = supportID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='ErrorResultEntity']/field[@name='SupportID']"
		public virtual unsafe string? SupportID {
			[Register ("getSupportID", "()Ljava/lang/String;", "GetGetSupportIDHandler")]
			get {
				// The method ID is cached under "getSupportID.()Ljava/lang/String;", the method
				// name plus JNI signature, and the Java method must match both exactly.
				const string __id = "getSupportID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSupportID", "(Ljava/lang/String;)V", "GetSetSupportID_Ljava_lang_String_Handler")]
			set {
				// As in the other setters, the local reference is released in the finally even
				// when Java's setSupportID throws.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setSupportID.(Ljava/lang/String;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getVersion. Version has only a getter, so there is no setter handler
		/// and managed code cannot assign it.
		/// </summary>
		static Delegate? cb_getVersion_GetVersion_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion_GetVersion_Ljava_lang_Integer_ is null)
				cb_getVersion_GetVersion_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			return cb_getVersion_GetVersion_Ljava_lang_Integer_;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.ErrorResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.ErrorResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Integer goes back to Java as a new local reference to that object.
			return JNIEnv.ToLocalJniHandle (__this.Version);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='ErrorResultEntity']/field[@name='Version']"
		public virtual unsafe global::Java.Lang.Integer? Version {
			// Version is a boxed java.lang.Integer rather than an int, so it can be null, and
			// callers must check before reading its value.
			[Register ("getVersion", "()Ljava/lang/Integer;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned reference is wrapped as Java.Lang.Integer, and the local
					// reference is handed over to that wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Built once for the class; all keys above are looked up in
		/// cn/nexgo/smartconnect/model/ErrorResultEntity, and typeof(ErrorResultEntity) is the
		/// managed type that invocations treat as the non-subclass case.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("cn/nexgo/smartconnect/model/ErrorResultEntity", typeof (ErrorResultEntity));
	}
}
