/*
 * Wraps a Java model object that holds a result code, transaction id, state, a repeatable flag and
 * two dates, so .NET code can create, read and change it through JNI. Each property getter and
 * setter forwards to the matching Java method through the one static `_members` table, found by a
 * "name.signature" id string. The static `n_*` methods run the other way: Java calls them, they
 * find the managed peer of the Java object and read or set its virtual property, so C# overrides
 * in a subclass are honoured. Each `Get…Handler` method builds its callback delegate on first use
 * and caches it in the static field beside it. The `Register` attributes tie each accessor to its
 * Java method name, its JNI signature and the handler that supplies that callback.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace CN.Nexgo.Smartconnect.Model {

	/// <summary>
	/// Maps this class to the Java class path given. `DoNotGenerateAcw=true` means no Java callable
	/// wrapper is emitted for this class itself; it binds a Java class that already exists.
	/// </summary>
	[global::Android.Runtime.Register ("cn/nexgo/smartconnect/model/StateResultEntity", DoNotGenerateAcw=true)]
	public class StateResultEntity : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by `_members`. It is the same value that
		/// `ThresholdClass` returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared static `_members` table to the base class. Every instance resolves its
		/// JNI method and constructor ids through that table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code", Justification = "Types preserved with [Register (DoNotGenerateAcw=true)] compile to the base type which has the Preserve attributes.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the JNI class handle of this binding type, taken from the same
		/// `_members` table as `class_ref`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that `_members` was built for. This lets the runtime tell an
		/// exact `StateResultEntity` apart from a managed subclass whose overrides must be reached.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object. `transfer` states
		/// whether this wrapper takes ownership of that reference or leaves it with the caller.
		/// </summary>
		protected StateResultEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='StateResultEntity']/constructor[@name='StateResultEntity' and count(parameter)=6 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.util.Date'] and parameter[6][@type='java.util.Date']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Boolean;Ljava/util/Date;Ljava/util/Date;)V", "")]
		public unsafe StateResultEntity (global::Java.Lang.Integer? resultCode, string? transactionId, global::Java.Lang.Integer? state, global::Java.Lang.Boolean? isRepeatable, global::Java.Util.Date? created, global::Java.Util.Date? updated)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this managed peer is
			// being attached to it. Creating a second Java instance would leave the peer bound to
			// the wrong object, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed string into a Java string local reference. The `finally` block
			// deletes it once the Java constructor has run, so no local reference is left behind.
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			// The six slots must follow the order of the JNI signature exactly: result code,
			// transaction id, state, repeatable flag, created, updated. Each null argument is sent
			// as a zero handle, which Java receives as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (resultCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultCode).Handle);
				__args [1] = new JniArgumentValue (native_transactionId);
				__args [2] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [3] = new JniArgumentValue (isRepeatable == null ? IntPtr.Zero : ((global::Java.Lang.Object) isRepeatable).Handle);
				__args [4] = new JniArgumentValue (created == null ? IntPtr.Zero : ((global::Java.Lang.Object) created).Handle);
				__args [5] = new JniArgumentValue (updated == null ? IntPtr.Zero : ((global::Java.Lang.Object) updated).Handle);
				// Passing `GetType()` lets a managed subclass get its matching Java type.
				// `StartCreateInstance` only allocates the object; its Java constructor runs in
				// `FinishCreateInstance`.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Boolean;Ljava/util/Date;Ljava/util/Date;)V", GetType (), __args);
				// The handle must be set before `FinishCreateInstance` runs, because that call
				// invokes the constructor on `this`. `TransferLocalRef` makes the wrapper take
				// over the local reference that was returned.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Boolean;Ljava/util/Date;Ljava/util/Date;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_transactionId);
				// The argument array holds raw handles only. Keeping the wrappers alive stops the
				// collector from releasing their Java references before the native call has
				// finished.
				global::System.GC.KeepAlive (resultCode);
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (isRepeatable);
				global::System.GC.KeepAlive (created);
				global::System.GC.KeepAlive (updated);
			}
		}
		/// <summary>
		/// Cache for the getter callback delegate. It stays null until Java first asks for the
		/// handler named in the getter's `Register` attribute.
		/// </summary>
		static Delegate? cb_getCreated_GetCreated_Ljava_util_Date_;
		/// <summary>
		/// Creates the delegate on first request and returns the same instance on every later call.
		/// `JNINativeWrapper` wraps `n_GetCreated` for native calls.
		/// </summary>
		static Delegate GetGetCreatedHandler ()
		{
			if (cb_getCreated_GetCreated_Ljava_util_Date_ == null)
				cb_getCreated_GetCreated_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreated);
			return cb_getCreated_GetCreated_Ljava_util_Date_;
		}

		/// <summary>
		/// Called from Java. It looks up the managed peer without taking ownership of Java's
		/// reference, reads the virtual `Created` so an override can answer, and returns a new
		/// local reference, which is zero when the value is null.
		/// </summary>
		static IntPtr n_GetCreated (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.StateResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Created);
		}
		/// <summary>
		/// Cache for the setter callback delegate, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_setCreated_SetCreated_Ljava_util_Date__V;
		static Delegate GetSetCreated_Ljava_util_Date_Handler ()
		{
			if (cb_setCreated_SetCreated_Ljava_util_Date__V == null)
				cb_setCreated_SetCreated_Ljava_util_Date__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCreated_Ljava_util_Date_);
			return cb_setCreated_SetCreated_Ljava_util_Date__V;
		}

		/// <summary>
		/// Called from Java with a `Date` handle. A zero handle becomes a null value, and the value
		/// is assigned through the virtual setter so an override receives it.
		/// </summary>
		static void n_SetCreated_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_created)
		{
			global::CN.Nexgo.Smartconnect.Model.StateResultEntity __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.StateResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_created, JniHandleOwnership.DoNotTransfer);
			__this.Created = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='StateResultEntity']/method[@name='getCreated' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? Created {
			// Binds this getter to Java `getCreated` and names the handler that supplies the
			// callback Java uses when a subclass overrides the property.
			[Register ("getCreated", "()Ljava/util/Date;", "GetGetCreatedHandler")]
			get {
				const string __id = "getCreated.()Ljava/util/Date;";
				// The id string must match the Java name and signature exactly, because `_members`
				// resolves and caches the method from it. Null is passed because the method takes
				// no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference. A zero handle gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCreated", "(Ljava/util/Date;)V", "GetSetCreated_Ljava_util_Date_Handler")]
			set {
				const string __id = "setCreated.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null `Date` is sent to Java as a zero handle, so the Java field is set to
					// null rather than left unchanged.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the `Date` wrapper reachable until the native call returns, so its
					// handle stays valid.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the `getRepeatable` callback delegate. It follows the same pattern as the
		/// `Created` members above.
		/// </summary>
		static Delegate? cb_getRepeatable_GetRepeatable_Ljava_lang_Boolean_;
		static Delegate GetGetRepeatableHandler ()
		{
			if (cb_getRepeatable_GetRepeatable_Ljava_lang_Boolean_ == null)
				cb_getRepeatable_GetRepeatable_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRepeatable);
			return cb_getRepeatable_GetRepeatable_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Reads the peer's virtual `Repeatable` and returns it to Java as a new local `Boolean`
		/// reference, or zero for null.
		/// </summary>
		static IntPtr n_GetRepeatable (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.StateResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Repeatable);
		}
		static Delegate? cb_setRepeatable_SetRepeatable_Ljava_lang_Boolean__V;
		static Delegate GetSetRepeatable_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setRepeatable_SetRepeatable_Ljava_lang_Boolean__V == null)
				cb_setRepeatable_SetRepeatable_Ljava_lang_Boolean__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRepeatable_Ljava_lang_Boolean_);
			return cb_setRepeatable_SetRepeatable_Ljava_lang_Boolean__V;
		}

		/// <summary>
		/// Wraps the incoming `Boolean` handle without owning it and assigns it through the virtual
		/// setter.
		/// </summary>
		static void n_SetRepeatable_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_repeatable)
		{
			global::CN.Nexgo.Smartconnect.Model.StateResultEntity __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.StateResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_repeatable, JniHandleOwnership.DoNotTransfer);
			__this.Repeatable = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='StateResultEntity']/method[@name='getRepeatable' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Boolean? Repeatable {
			[Register ("getRepeatable", "()Ljava/lang/Boolean;", "GetGetRepeatableHandler")]
			get {
				const string __id = "getRepeatable.()Ljava/lang/Boolean;";
				// Calls Java `getRepeatable`. The value is a boxed `java.lang.Boolean`, so null is
				// possible as well as true and false.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRepeatable", "(Ljava/lang/Boolean;)V", "GetSetRepeatable_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setRepeatable.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the Java value by passing a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the `getResultCode` callback delegate, created once by
		/// `GetGetResultCodeHandler`.
		/// </summary>
		static Delegate? cb_getResultCode_GetResultCode_Ljava_lang_Integer_;
		static Delegate GetGetResultCodeHandler ()
		{
			if (cb_getResultCode_GetResultCode_Ljava_lang_Integer_ == null)
				cb_getResultCode_GetResultCode_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResultCode);
			return cb_getResultCode_GetResultCode_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Returns the peer's virtual `ResultCode` to Java as a new local `Integer` reference.
		/// </summary>
		static IntPtr n_GetResultCode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.StateResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ResultCode);
		}
		static Delegate? cb_setResultCode_SetResultCode_Ljava_lang_Integer__V;
		static Delegate GetSetResultCode_Ljava_lang_Integer_Handler ()
		{
			if (cb_setResultCode_SetResultCode_Ljava_lang_Integer__V == null)
				cb_setResultCode_SetResultCode_Ljava_lang_Integer__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetResultCode_Ljava_lang_Integer_);
			return cb_setResultCode_SetResultCode_Ljava_lang_Integer__V;
		}

		/// <summary>
		/// Assigns the `Integer` that Java passed, or null for a zero handle, through the virtual
		/// property.
		/// </summary>
		static void n_SetResultCode_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resultCode)
		{
			global::CN.Nexgo.Smartconnect.Model.StateResultEntity __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.StateResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Integer? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_resultCode, JniHandleOwnership.DoNotTransfer);
			__this.ResultCode = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='StateResultEntity']/method[@name='getResultCode' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer? ResultCode {
			[Register ("getResultCode", "()Ljava/lang/Integer;", "GetGetResultCodeHandler")]
			get {
				const string __id = "getResultCode.()Ljava/lang/Integer;";
				// Calls Java `getResultCode` and wraps the boxed `Integer` it returns. A missing
				// value gives null, not zero.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setResultCode", "(Ljava/lang/Integer;)V", "GetSetResultCode_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setResultCode.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as a null `Integer`.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the `getState` callback delegate.
		/// </summary>
		static Delegate? cb_getState_GetState_Ljava_lang_Integer_;
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState_GetState_Ljava_lang_Integer_ == null)
				cb_getState_GetState_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState_GetState_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Returns the peer's virtual `State` to Java as a new local `Integer` reference.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.StateResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.State);
		}
		static Delegate? cb_setState_SetState_Ljava_lang_Integer__V;
		static Delegate GetSetState_Ljava_lang_Integer_Handler ()
		{
			if (cb_setState_SetState_Ljava_lang_Integer__V == null)
				cb_setState_SetState_Ljava_lang_Integer__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetState_Ljava_lang_Integer_);
			return cb_setState_SetState_Ljava_lang_Integer__V;
		}

		/// <summary>
		/// Wraps the incoming `Integer` handle without owning it and assigns it to `State`.
		/// </summary>
		static void n_SetState_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::CN.Nexgo.Smartconnect.Model.StateResultEntity __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.StateResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Integer? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.State = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='StateResultEntity']/method[@name='getState' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer? State {
			[Register ("getState", "()Ljava/lang/Integer;", "GetGetStateHandler")]
			get {
				const string __id = "getState.()Ljava/lang/Integer;";
				// Calls Java `getState`. The result is a boxed `Integer` and may be null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setState", "(Ljava/lang/Integer;)V", "GetSetState_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setState.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the `getTransactionId` callback delegate.
		/// </summary>
		static Delegate? cb_getTransactionId_GetTransactionId_Ljava_lang_String_;
		static Delegate GetGetTransactionIdHandler ()
		{
			if (cb_getTransactionId_GetTransactionId_Ljava_lang_String_ == null)
				cb_getTransactionId_GetTransactionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransactionId);
			return cb_getTransactionId_GetTransactionId_Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the object properties, the managed string is turned into a new Java string with
		/// `NewString`. Java then receives that fresh local reference.
		/// </summary>
		static IntPtr n_GetTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.StateResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TransactionId);
		}
		static Delegate? cb_setTransactionId_SetTransactionId_Ljava_lang_String__V;
		static Delegate GetSetTransactionId_Ljava_lang_String_Handler ()
		{
			if (cb_setTransactionId_SetTransactionId_Ljava_lang_String__V == null)
				cb_setTransactionId_SetTransactionId_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTransactionId_Ljava_lang_String_);
			return cb_setTransactionId_SetTransactionId_Ljava_lang_String__V;
		}

		/// <summary>
		/// `GetString` copies the Java string into a managed string without taking over Java's
		/// reference. A zero handle gives null.
		/// </summary>
		static void n_SetTransactionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionId)
		{
			global::CN.Nexgo.Smartconnect.Model.StateResultEntity __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.StateResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
			__this.TransactionId = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='StateResultEntity']/method[@name='getTransactionId' and count(parameter)=0]"
		public virtual unsafe string? TransactionId {
			[Register ("getTransactionId", "()Ljava/lang/String;", "GetGetTransactionIdHandler")]
			get {
				const string __id = "getTransactionId.()Ljava/lang/String;";
				// The result is a Java string reference. `GetString` with `TransferLocalRef`
				// copies it into a managed string and releases the local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTransactionId", "(Ljava/lang/String;)V", "GetSetTransactionId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTransactionId.(Ljava/lang/String;)V";
				// A new local Java string is made for the call and deleted in `finally`. Unlike
				// the object setters, there is no managed wrapper that needs `KeepAlive`.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the `getUpdated` callback delegate.
		/// </summary>
		static Delegate? cb_getUpdated_GetUpdated_Ljava_util_Date_;
		static Delegate GetGetUpdatedHandler ()
		{
			if (cb_getUpdated_GetUpdated_Ljava_util_Date_ == null)
				cb_getUpdated_GetUpdated_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdated);
			return cb_getUpdated_GetUpdated_Ljava_util_Date_;
		}

		/// <summary>
		/// Returns the peer's virtual `Updated` to Java as a new local `Date` reference.
		/// </summary>
		static IntPtr n_GetUpdated (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.StateResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Updated);
		}
		static Delegate? cb_setUpdated_SetUpdated_Ljava_util_Date__V;
		static Delegate GetSetUpdated_Ljava_util_Date_Handler ()
		{
			if (cb_setUpdated_SetUpdated_Ljava_util_Date__V == null)
				cb_setUpdated_SetUpdated_Ljava_util_Date__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUpdated_Ljava_util_Date_);
			return cb_setUpdated_SetUpdated_Ljava_util_Date__V;
		}

		/// <summary>
		/// Wraps the incoming `Date` handle without owning it and assigns it through the virtual
		/// setter.
		/// </summary>
		static void n_SetUpdated_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updated)
		{
			global::CN.Nexgo.Smartconnect.Model.StateResultEntity __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.StateResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_updated, JniHandleOwnership.DoNotTransfer);
			__this.Updated = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='StateResultEntity']/method[@name='getUpdated' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? Updated {
			[Register ("getUpdated", "()Ljava/util/Date;", "GetGetUpdatedHandler")]
			get {
				const string __id = "getUpdated.()Ljava/util/Date;";
				// Calls Java `getUpdated` and takes ownership of the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUpdated", "(Ljava/util/Date;)V", "GetSetUpdated_Ljava_util_Date_Handler")]
			set {
				const string __id = "setUpdated.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle, so Java stores null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// One table per type, built from the Java class path and this managed type. Every id
		/// string above is resolved through it, and so is the constructor signature, so each id
		/// must match the Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/model/StateResultEntity", typeof (StateResultEntity));
	}
}
