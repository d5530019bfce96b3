/*
 * Wraps a Java object that holds an email and a phone string, in both directions. Reading or
 * writing Email or Phone calls the Java getter or setter through the shared _members table,
 * converting between Java and .NET strings and releasing the temporary JNI references. The
 * properties are virtual, and each accessor registers a handler method. When Java invokes a getter
 * or setter, the cached delegate reaches an n_ method, which finds the managed peer and runs its
 * property. Construction either wraps an existing reference or creates a new Java object with the
 * no-arg constructor.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Model {
	/// <summary>
	/// Binds this class to its Java name without producing a Java callable wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("cn/nexgo/smartconnect/model/UserContactEntity", DoNotGenerateAcw=true)]
	public class UserContactEntity : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle, taken from the static table.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer decides who releases it.
		/// </summary>
		protected UserContactEntity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// If a Java object is already bound, it stops here. Otherwise it starts the no-arg
		/// constructor, adopts the local reference with SetHandle, then finishes; that order keeps
		/// this bound before the finish step.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe UserContactEntity () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle(__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to getEmail; created on the first request.
		/// </summary>
		static Delegate? cb_getEmail_GetEmail_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail_GetEmail_Ljava_lang_String_ == null)
				cb_getEmail_GetEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmail);
			return cb_getEmail_GetEmail_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the managed Email (a subclass override if there is one) and returns it to Java as
		/// a new local string reference.
		/// </summary>
		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.UserContactEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Email);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setEmail.
		/// </summary>
		static Delegate? cb_setEmail_SetEmail_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetEmail_Ljava_lang_String_Handler ()
		{
			if (cb_setEmail_SetEmail_Ljava_lang_String__V == null)
				cb_setEmail_SetEmail_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEmail_Ljava_lang_String_);
			return cb_setEmail_SetEmail_Ljava_lang_String__V;
		}

		/// <summary>
		/// GetString with DoNotTransfer copies the text and leaves the caller's reference alone.
		/// The ! only silences the nullability warning, so a null Java string still reaches the
		/// setter as null.
		/// </summary>
		static void n_SetEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_email)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.UserContactEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var email = JNIEnv.GetString (native_email, JniHandleOwnership.DoNotTransfer)!;
			__this.Email = email;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter gets a local reference back, and GetString with TransferLocalRef copies it
		/// into a .NET string and frees it, so repeated reads do not pile up references.
		/// </summary>
		public virtual unsafe string? Email {
			[global::Android.Runtime.Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get {
				const string __id = "getEmail.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEmail.(Ljava/lang/String;)V";
				// NewString makes a local reference used only by this call, and the finally block
				// deletes it even if the Java setter throws.
				var native_value = JNIEnv.NewString (value);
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
		/// Cached delegate for Java calls to getPhone, built on the first request.
		/// </summary>
		static Delegate? cb_getPhone_GetPhone_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily and reuses it on later calls.
		/// </summary>
		static Delegate GetGetPhoneHandler ()
		{
			if (cb_getPhone_GetPhone_Ljava_lang_String_ == null)
				cb_getPhone_GetPhone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhone);
			return cb_getPhone_GetPhone_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side getPhone: returns the managed Phone value as a new local Java string owned by
		/// the caller.
		/// </summary>
		static IntPtr n_GetPhone (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.UserContactEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Phone);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setPhone.
		/// </summary>
		static Delegate? cb_setPhone_SetPhone_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetPhone_Ljava_lang_String_Handler ()
		{
			if (cb_setPhone_SetPhone_Ljava_lang_String__V == null)
				cb_setPhone_SetPhone_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPhone_Ljava_lang_String_);
			return cb_setPhone_SetPhone_Ljava_lang_String__V;
		}

		/// <summary>
		/// Copies the Java string without taking its reference, then assigns it through the virtual
		/// property; a null input stays null.
		/// </summary>
		static void n_SetPhone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phone)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.UserContactEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var phone = JNIEnv.GetString (native_phone, JniHandleOwnership.DoNotTransfer)!;
			__this.Phone = phone;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like Email: each read and write crosses JNI, so nothing is cached on the managed side
		/// and every read reflects the current Java value.
		/// </summary>
		public virtual unsafe string? Phone {
			[global::Android.Runtime.Register ("getPhone", "()Ljava/lang/String;", "GetGetPhoneHandler")]
			get {
				const string __id = "getPhone.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPhone", "(Ljava/lang/String;)V", "GetSetPhone_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPhone.(Ljava/lang/String;)V";
				// The local string reference lives only for this call and is released in finally,
				// whether the call succeeds or throws.
				var native_value = JNIEnv.NewString (value);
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
		/// Shared table naming the Java class; every property call, handler and constructor above
		/// goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/model/UserContactEntity", typeof (UserContactEntity));
	}
}
#pragma warning restore 1591
