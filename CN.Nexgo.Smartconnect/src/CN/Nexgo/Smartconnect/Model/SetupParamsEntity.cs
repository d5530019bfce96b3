/*
 * Wraps a Java Parcelable object so managed code can read and change its fields: two host
 * addresses with their ports, two merchant address lines, merchant id and name, terminal id, NII,
 * TPDU and a boxed SSL flag. Managed property accessors and methods keep no managed copy of any
 * value. They call the matching Java getters, setters and Parcelable methods through the shared
 * _members table. In the other direction, each Java method has a static n_ callback and a
 * Get...Handler that builds and caches its delegate, which lets Java reach an override in a
 * managed subclass. A Java peer must exist before any instance member is used, either made by a
 * constructor or wrapped from an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Model {
	[global::Android.Runtime.RegisterAttribute ("cn/nexgo/smartconnect/model/SetupParamsEntity", DoNotGenerateAcw=true)]
	public class SetupParamsEntity : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Each static field caches one callback delegate for the Java method in its name. A field
		/// stays null until its Get...Handler runs, which stores the delegate and returns it on
		/// every later request.
		/// </summary>
		static Delegate cb_getHostAddress1_GetHostAddress1_Ljava_lang_String_;
		static Delegate cb_setHostAddress1_SetHostAddress1_Ljava_lang_String__V;
		static Delegate cb_getHostAddress2_GetHostAddress2_Ljava_lang_String_;
		static Delegate cb_setHostAddress2_SetHostAddress2_Ljava_lang_String__V;
		static Delegate cb_getMerchantAddr1_GetMerchantAddr1_Ljava_lang_String_;
		static Delegate cb_setMerchantAddr1_SetMerchantAddr1_Ljava_lang_String__V;
		static Delegate cb_getMerchantAddr2_GetMerchantAddr2_Ljava_lang_String_;
		static Delegate cb_setMerchantAddr2_SetMerchantAddr2_Ljava_lang_String__V;
		static Delegate cb_getMerchantId_GetMerchantId_Ljava_lang_String_;
		static Delegate cb_setMerchantId_SetMerchantId_Ljava_lang_String__V;
		static Delegate cb_getMerchantName_GetMerchantName_Ljava_lang_String_;
		static Delegate cb_setMerchantName_SetMerchantName_Ljava_lang_String__V;
		static Delegate cb_getNII_GetNII_Ljava_lang_String_;
		static Delegate cb_setNII_SetNII_Ljava_lang_String__V;
		static Delegate cb_getPort1_GetPort1_Ljava_lang_String_;
		static Delegate cb_setPort1_SetPort1_Ljava_lang_String__V;
		static Delegate cb_getPort2_GetPort2_Ljava_lang_String_;
		static Delegate cb_setPort2_SetPort2_Ljava_lang_String__V;
		static Delegate cb_getSSL_GetSSL_Ljava_lang_Boolean_;
		static Delegate cb_setSSL_SetSSL_Ljava_lang_Boolean__V;
		static Delegate cb_getTPDU_GetTPDU_Ljava_lang_String_;
		static Delegate cb_setTPDU_SetTPDU_Ljava_lang_String__V;
		static Delegate cb_getTerminalId_GetTerminalId_Ljava_lang_String_;
		static Delegate cb_setTerminalId_SetTerminalId_Ljava_lang_String__V;
		static Delegate cb_describeContents_DescribeContents_I;
		static Delegate cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;
		/// <summary>
		/// Reads the Java class's static CREATOR field on every access instead of caching it.
		/// TransferLocalRef gives the wrapper ownership of the local reference that GetObjectValue
		/// returns, so repeated reads do not each leave a reference behind.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				return Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class reference for the Java class, taken from _members. The new
		/// modifier hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's _members table, the same one that every call in this
		/// file uses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the JNI class and the managed type recorded in
		/// _members, the pair this wrapper was declared for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer argument tells the
		/// base class whether this wrapper takes over javaReference or leaves it with the caller;
		/// for example, TransferLocalRef fits a reference that came straight from a JNI call.
		/// </summary>
		protected SetupParamsEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds this wrapper to
		/// it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SetupParamsEntity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound to a Java object, so returning
			// here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets StartCreateInstance build an instance of the runtime
				// type, which may be a managed subclass. SetHandle has to run before
				// FinishCreateInstance, because the latter completes construction through this
				// wrapper. TransferLocalRef makes the wrapper own the new reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds the Java object from a Parcel through the Java constructor that takes a Parcel.
		/// Because it is protected, only a subclass can call it from managed code.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe SetupParamsEntity (global::Android.OS.Parcel in0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is sent as IntPtr.Zero, so the Java constructor receives null.
				__args [0] = new JniArgumentValue (in0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) in0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Only the raw handle of in0 sits in the stack-allocated argument array. KeepAlive
				// stops the collector from finalizing the Parcel wrapper before the Java
				// constructor has returned.
				global::System.GC.KeepAlive (in0);
			}
		}

		/// <summary>
		/// Returns the delegate that Java uses to call n_GetHostAddress1, creating it on the first
		/// call and returning the cached field afterwards. The Register attribute on the
		/// HostAddress1 getter names this method, so the runtime can find it when a managed
		/// subclass overrides the property.
		/// </summary>
		static Delegate GetGetHostAddress1Handler ()
		{
			if (cb_getHostAddress1_GetHostAddress1_Ljava_lang_String_ == null)
				cb_getHostAddress1_GetHostAddress1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHostAddress1);
			return cb_getHostAddress1_GetHostAddress1_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls getHostAddress1 on an object backed by a managed subclass.
		/// It looks up the managed peer for native__this without taking ownership of that
		/// reference, then reads HostAddress1 virtually so that an override runs. It returns a new
		/// local reference to a Java string built from the result.
		/// </summary>
		static IntPtr n_GetHostAddress1 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HostAddress1);
		}

		/// <summary>
		/// Setter counterpart of GetGetHostAddress1Handler, caching the delegate for
		/// n_SetHostAddress1_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetHostAddress1_Ljava_lang_String_Handler ()
		{
			if (cb_setHostAddress1_SetHostAddress1_Ljava_lang_String__V == null)
				cb_setHostAddress1_SetHostAddress1_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHostAddress1_Ljava_lang_String_);
			return cb_setHostAddress1_SetHostAddress1_Ljava_lang_String__V;
		}

		static void n_SetHostAddress1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hostAddress1)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string argument belongs to the calling Java frame, so DoNotTransfer copies its
			// text without releasing the reference.
			string? hostAddress1 = JNIEnv.GetString (native_hostAddress1, JniHandleOwnership.DoNotTransfer);
			__this.HostAddress1 = hostAddress1!;
		}

		/// <summary>
		/// Holds no managed state: each get calls Java's getHostAddress1 and each set calls
		/// setHostAddress1. Two gets in a row therefore make two JNI calls, and the second can see
		/// a change made on the Java side in between.
		/// </summary>
		public unsafe virtual string? HostAddress1 {
			[global::Android.Runtime.Register ("getHostAddress1", "()Ljava/lang/String;", "GetGetHostAddress1Handler")]
			get {
				// TransferLocalRef lets GetString release the local reference that the Java call
				// returned, once its text has been copied into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHostAddress1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHostAddress1", "(Ljava/lang/String;)V", "GetSetHostAddress1_Ljava_lang_String_Handler")]
			set {
				// NewString makes a Java string and a local reference to it. The finally block
				// deletes that reference even if setHostAddress1 throws, because local references
				// that are never deleted stay in the JNI local reference table, which has a
				// limited size.
				IntPtr native_hostAddress1 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_hostAddress1);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setHostAddress1.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_hostAddress1);
				}
			}
		}

		/// <summary>
		/// HostAddress2 follows the same wiring as HostAddress1: a cached handler delegate,
		/// Java-to-managed callbacks, and a property that forwards to getHostAddress2 and
		/// setHostAddress2.
		/// </summary>
		static Delegate GetGetHostAddress2Handler ()
		{
			if (cb_getHostAddress2_GetHostAddress2_Ljava_lang_String_ == null)
				cb_getHostAddress2_GetHostAddress2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHostAddress2);
			return cb_getHostAddress2_GetHostAddress2_Ljava_lang_String_;
		}

		static IntPtr n_GetHostAddress2 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HostAddress2);
		}

		static Delegate GetSetHostAddress2_Ljava_lang_String_Handler ()
		{
			if (cb_setHostAddress2_SetHostAddress2_Ljava_lang_String__V == null)
				cb_setHostAddress2_SetHostAddress2_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHostAddress2_Ljava_lang_String_);
			return cb_setHostAddress2_SetHostAddress2_Ljava_lang_String__V;
		}

		static void n_SetHostAddress2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hostAddress2)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? hostAddress2 = JNIEnv.GetString (native_hostAddress2, JniHandleOwnership.DoNotTransfer);
			__this.HostAddress2 = hostAddress2!;
		}

		/// <summary>
		/// Nothing in this class links HostAddress2 to HostAddress1 or to either port; each value
		/// is read from and stored on the Java object independently.
		/// </summary>
		public unsafe virtual string? HostAddress2 {
			[global::Android.Runtime.Register ("getHostAddress2", "()Ljava/lang/String;", "GetGetHostAddress2Handler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHostAddress2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHostAddress2", "(Ljava/lang/String;)V", "GetSetHostAddress2_Ljava_lang_String_Handler")]
			set {
				IntPtr native_hostAddress2 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_hostAddress2);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setHostAddress2.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_hostAddress2);
				}
			}
		}

		/// <summary>
		/// MerchantAddr1 uses the same handler, callback and property pattern; its delegates serve
		/// calls that come from Java into managed code.
		/// </summary>
		static Delegate GetGetMerchantAddr1Handler ()
		{
			if (cb_getMerchantAddr1_GetMerchantAddr1_Ljava_lang_String_ == null)
				cb_getMerchantAddr1_GetMerchantAddr1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMerchantAddr1);
			return cb_getMerchantAddr1_GetMerchantAddr1_Ljava_lang_String_;
		}

		static IntPtr n_GetMerchantAddr1 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MerchantAddr1);
		}

		static Delegate GetSetMerchantAddr1_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantAddr1_SetMerchantAddr1_Ljava_lang_String__V == null)
				cb_setMerchantAddr1_SetMerchantAddr1_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMerchantAddr1_Ljava_lang_String_);
			return cb_setMerchantAddr1_SetMerchantAddr1_Ljava_lang_String__V;
		}

		static void n_SetMerchantAddr1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantAddr1)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? merchantAddr1 = JNIEnv.GetString (native_merchantAddr1, JniHandleOwnership.DoNotTransfer);
			__this.MerchantAddr1 = merchantAddr1!;
		}

		/// <summary>
		/// The text is passed through as given; nothing in this wrapper trims, pads or validates
		/// merchant address lines before they reach setMerchantAddr1.
		/// </summary>
		public unsafe virtual string? MerchantAddr1 {
			[global::Android.Runtime.Register ("getMerchantAddr1", "()Ljava/lang/String;", "GetGetMerchantAddr1Handler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMerchantAddr1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMerchantAddr1", "(Ljava/lang/String;)V", "GetSetMerchantAddr1_Ljava_lang_String_Handler")]
			set {
				IntPtr native_merchantAddr1 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_merchantAddr1);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMerchantAddr1.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_merchantAddr1);
				}
			}
		}

		/// <summary>
		/// MerchantAddr2 mirrors MerchantAddr1, calling getMerchantAddr2 and setMerchantAddr2.
		/// </summary>
		static Delegate GetGetMerchantAddr2Handler ()
		{
			if (cb_getMerchantAddr2_GetMerchantAddr2_Ljava_lang_String_ == null)
				cb_getMerchantAddr2_GetMerchantAddr2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMerchantAddr2);
			return cb_getMerchantAddr2_GetMerchantAddr2_Ljava_lang_String_;
		}

		static IntPtr n_GetMerchantAddr2 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MerchantAddr2);
		}

		static Delegate GetSetMerchantAddr2_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantAddr2_SetMerchantAddr2_Ljava_lang_String__V == null)
				cb_setMerchantAddr2_SetMerchantAddr2_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMerchantAddr2_Ljava_lang_String_);
			return cb_setMerchantAddr2_SetMerchantAddr2_Ljava_lang_String__V;
		}

		static void n_SetMerchantAddr2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantAddr2)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? merchantAddr2 = JNIEnv.GetString (native_merchantAddr2, JniHandleOwnership.DoNotTransfer);
			__this.MerchantAddr2 = merchantAddr2!;
		}

		public unsafe virtual string? MerchantAddr2 {
			[global::Android.Runtime.Register ("getMerchantAddr2", "()Ljava/lang/String;", "GetGetMerchantAddr2Handler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMerchantAddr2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMerchantAddr2", "(Ljava/lang/String;)V", "GetSetMerchantAddr2_Ljava_lang_String_Handler")]
			set {
				IntPtr native_merchantAddr2 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_merchantAddr2);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMerchantAddr2.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_merchantAddr2);
				}
			}
		}

		/// <summary>
		/// MerchantId is carried as a Java String rather than a number, so leading zeros in a value
		/// such as "000123" survive the trip to Java and back.
		/// </summary>
		static Delegate GetGetMerchantIdHandler ()
		{
			if (cb_getMerchantId_GetMerchantId_Ljava_lang_String_ == null)
				cb_getMerchantId_GetMerchantId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMerchantId);
			return cb_getMerchantId_GetMerchantId_Ljava_lang_String_;
		}

		static IntPtr n_GetMerchantId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MerchantId);
		}

		static Delegate GetSetMerchantId_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantId_SetMerchantId_Ljava_lang_String__V == null)
				cb_setMerchantId_SetMerchantId_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMerchantId_Ljava_lang_String_);
			return cb_setMerchantId_SetMerchantId_Ljava_lang_String__V;
		}

		static void n_SetMerchantId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantId)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? merchantId = JNIEnv.GetString (native_merchantId, JniHandleOwnership.DoNotTransfer);
			__this.MerchantId = merchantId!;
		}

		public unsafe virtual string? MerchantId {
			[global::Android.Runtime.Register ("getMerchantId", "()Ljava/lang/String;", "GetGetMerchantIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMerchantId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMerchantId", "(Ljava/lang/String;)V", "GetSetMerchantId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_merchantId = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_merchantId);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMerchantId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_merchantId);
				}
			}
		}

		/// <summary>
		/// MerchantName has the same handler and callback pair as the other string properties.
		/// </summary>
		static Delegate GetGetMerchantNameHandler ()
		{
			if (cb_getMerchantName_GetMerchantName_Ljava_lang_String_ == null)
				cb_getMerchantName_GetMerchantName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMerchantName);
			return cb_getMerchantName_GetMerchantName_Ljava_lang_String_;
		}

		static IntPtr n_GetMerchantName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MerchantName);
		}

		static Delegate GetSetMerchantName_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantName_SetMerchantName_Ljava_lang_String__V == null)
				cb_setMerchantName_SetMerchantName_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMerchantName_Ljava_lang_String_);
			return cb_setMerchantName_SetMerchantName_Ljava_lang_String__V;
		}

		static void n_SetMerchantName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantName)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? merchantName = JNIEnv.GetString (native_merchantName, JniHandleOwnership.DoNotTransfer);
			__this.MerchantName = merchantName!;
		}

		public unsafe virtual string? MerchantName {
			[global::Android.Runtime.Register ("getMerchantName", "()Ljava/lang/String;", "GetGetMerchantNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMerchantName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMerchantName", "(Ljava/lang/String;)V", "GetSetMerchantName_Ljava_lang_String_Handler")]
			set {
				IntPtr native_merchantName = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_merchantName);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMerchantName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_merchantName);
				}
			}
		}

		/// <summary>
		/// NII is a string property like the others; its value crosses JNI as text, with no length
		/// or format check in this layer.
		/// </summary>
		static Delegate GetGetNIIHandler ()
		{
			if (cb_getNII_GetNII_Ljava_lang_String_ == null)
				cb_getNII_GetNII_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNII);
			return cb_getNII_GetNII_Ljava_lang_String_;
		}

		static IntPtr n_GetNII (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NII);
		}

		static Delegate GetSetNII_Ljava_lang_String_Handler ()
		{
			if (cb_setNII_SetNII_Ljava_lang_String__V == null)
				cb_setNII_SetNII_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNII_Ljava_lang_String_);
			return cb_setNII_SetNII_Ljava_lang_String__V;
		}

		static void n_SetNII_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_NII)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? nII = JNIEnv.GetString (native_NII, JniHandleOwnership.DoNotTransfer);
			__this.NII = nII!;
		}

		public unsafe virtual string? NII {
			[global::Android.Runtime.Register ("getNII", "()Ljava/lang/String;", "GetGetNIIHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNII.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setNII", "(Ljava/lang/String;)V", "GetSetNII_Ljava_lang_String_Handler")]
			set {
				IntPtr native_NII = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_NII);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setNII.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_NII);
				}
			}
		}

		/// <summary>
		/// Port1's handlers follow the HostAddress1 pattern.
		/// </summary>
		static Delegate GetGetPort1Handler ()
		{
			if (cb_getPort1_GetPort1_Ljava_lang_String_ == null)
				cb_getPort1_GetPort1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPort1);
			return cb_getPort1_GetPort1_Ljava_lang_String_;
		}

		static IntPtr n_GetPort1 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Port1);
		}

		static Delegate GetSetPort1_Ljava_lang_String_Handler ()
		{
			if (cb_setPort1_SetPort1_Ljava_lang_String__V == null)
				cb_setPort1_SetPort1_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPort1_Ljava_lang_String_);
			return cb_setPort1_SetPort1_Ljava_lang_String__V;
		}

		static void n_SetPort1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_port1)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? port1 = JNIEnv.GetString (native_port1, JniHandleOwnership.DoNotTransfer);
			__this.Port1 = port1!;
		}

		/// <summary>
		/// Port1 is typed as a string, not an int. A value such as "8080" crosses JNI unchanged,
		/// and nothing in this class parses or range-checks it.
		/// </summary>
		public unsafe virtual string? Port1 {
			[global::Android.Runtime.Register ("getPort1", "()Ljava/lang/String;", "GetGetPort1Handler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPort1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPort1", "(Ljava/lang/String;)V", "GetSetPort1_Ljava_lang_String_Handler")]
			set {
				IntPtr native_port1 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_port1);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPort1.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_port1);
				}
			}
		}

		/// <summary>
		/// Port2 is a second string port field, handled exactly like Port1.
		/// </summary>
		static Delegate GetGetPort2Handler ()
		{
			if (cb_getPort2_GetPort2_Ljava_lang_String_ == null)
				cb_getPort2_GetPort2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPort2);
			return cb_getPort2_GetPort2_Ljava_lang_String_;
		}

		static IntPtr n_GetPort2 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Port2);
		}

		static Delegate GetSetPort2_Ljava_lang_String_Handler ()
		{
			if (cb_setPort2_SetPort2_Ljava_lang_String__V == null)
				cb_setPort2_SetPort2_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPort2_Ljava_lang_String_);
			return cb_setPort2_SetPort2_Ljava_lang_String__V;
		}

		static void n_SetPort2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_port2)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? port2 = JNIEnv.GetString (native_port2, JniHandleOwnership.DoNotTransfer);
			__this.Port2 = port2!;
		}

		public unsafe virtual string? Port2 {
			[global::Android.Runtime.Register ("getPort2", "()Ljava/lang/String;", "GetGetPort2Handler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPort2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPort2", "(Ljava/lang/String;)V", "GetSetPort2_Ljava_lang_String_Handler")]
			set {
				IntPtr native_port2 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_port2);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPort2.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_port2);
				}
			}
		}

		/// <summary>
		/// SSL is the only property that is not a String. It is a boxed java.lang.Boolean, so it
		/// can be true, false or null, and its handlers marshal an object reference instead of
		/// converting text.
		/// </summary>
		static Delegate GetGetSSLHandler ()
		{
			if (cb_getSSL_GetSSL_Ljava_lang_Boolean_ == null)
				cb_getSSL_GetSSL_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSSL);
			return cb_getSSL_GetSSL_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// ToLocalJniHandle returns a new local reference to the Java object behind the managed
		/// Boolean, for Java to receive as the getter's result.
		/// </summary>
		static IntPtr n_GetSSL (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SSL);
		}

		static Delegate GetSetSSL_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setSSL_SetSSL_Ljava_lang_Boolean__V == null)
				cb_setSSL_SetSSL_Ljava_lang_Boolean__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSSL_Ljava_lang_Boolean_);
			return cb_setSSL_SetSSL_Ljava_lang_Boolean__V;
		}

		static void n_SetSSL_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_SSL)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Boolean argument is wrapped as a Java.Lang.Boolean without taking ownership of
			// the caller's reference.
			var sSL = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_SSL, JniHandleOwnership.DoNotTransfer)!;
			__this.SSL = sSL!;
		}

		/// <summary>
		/// Unlike the string getters, this getter returns a wrapper object: GetObject with
		/// TransferLocalRef adopts the returned reference rather than copying a value out of it.
		/// </summary>
		public unsafe virtual global::Java.Lang.Boolean? SSL {
			[global::Android.Runtime.Register ("getSSL", "()Ljava/lang/Boolean;", "GetGetSSLHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSSL.()Ljava/lang/Boolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSSL", "(Ljava/lang/Boolean;)V", "GetSetSSL_Ljava_lang_Boolean_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// No new Java object is created for the argument, so there is nothing to
					// delete afterwards. A null value is passed as IntPtr.Zero, so Java's setSSL
					// receives null, which is distinct from Boolean.FALSE.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSSL.(Ljava/lang/Boolean;)V", this, __args);
				} finally {
					// KeepAlive keeps the managed Boolean wrapper, and with it the reference
					// stored in __args, valid until setSSL has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// TPDU uses the same string wiring as the address and id properties.
		/// </summary>
		static Delegate GetGetTPDUHandler ()
		{
			if (cb_getTPDU_GetTPDU_Ljava_lang_String_ == null)
				cb_getTPDU_GetTPDU_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTPDU);
			return cb_getTPDU_GetTPDU_Ljava_lang_String_;
		}

		static IntPtr n_GetTPDU (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TPDU);
		}

		static Delegate GetSetTPDU_Ljava_lang_String_Handler ()
		{
			if (cb_setTPDU_SetTPDU_Ljava_lang_String__V == null)
				cb_setTPDU_SetTPDU_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTPDU_Ljava_lang_String_);
			return cb_setTPDU_SetTPDU_Ljava_lang_String__V;
		}

		static void n_SetTPDU_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_TPDU)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tPDU = JNIEnv.GetString (native_TPDU, JniHandleOwnership.DoNotTransfer);
			__this.TPDU = tPDU!;
		}

		/// <summary>
		/// The TPDU text is forwarded verbatim; no hex or length conversion happens in this
		/// wrapper.
		/// </summary>
		public unsafe virtual string? TPDU {
			[global::Android.Runtime.Register ("getTPDU", "()Ljava/lang/String;", "GetGetTPDUHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTPDU.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTPDU", "(Ljava/lang/String;)V", "GetSetTPDU_Ljava_lang_String_Handler")]
			set {
				IntPtr native_TPDU = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_TPDU);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTPDU.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_TPDU);
				}
			}
		}

		/// <summary>
		/// TerminalId is the last of the string properties and is wired like MerchantId.
		/// </summary>
		static Delegate GetGetTerminalIdHandler ()
		{
			if (cb_getTerminalId_GetTerminalId_Ljava_lang_String_ == null)
				cb_getTerminalId_GetTerminalId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalId);
			return cb_getTerminalId_GetTerminalId_Ljava_lang_String_;
		}

		static IntPtr n_GetTerminalId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TerminalId);
		}

		static Delegate GetSetTerminalId_Ljava_lang_String_Handler ()
		{
			if (cb_setTerminalId_SetTerminalId_Ljava_lang_String__V == null)
				cb_setTerminalId_SetTerminalId_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTerminalId_Ljava_lang_String_);
			return cb_setTerminalId_SetTerminalId_Ljava_lang_String__V;
		}

		static void n_SetTerminalId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_terminalId)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? terminalId = JNIEnv.GetString (native_terminalId, JniHandleOwnership.DoNotTransfer);
			__this.TerminalId = terminalId!;
		}

		/// <summary>
		/// Every access is a separate JNI call, so code that uses TerminalId repeatedly in a loop
		/// can read it once into a local variable.
		/// </summary>
		public unsafe virtual string? TerminalId {
			[global::Android.Runtime.Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTerminalId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTerminalId", "(Ljava/lang/String;)V", "GetSetTerminalId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_terminalId = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_terminalId);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTerminalId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_terminalId);
				}
			}
		}

		/// <summary>
		/// Caches the delegate that Java uses to reach an overridden DescribeContents.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents_DescribeContents_I == null)
				cb_describeContents_DescribeContents_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents_DescribeContents_I;
		}

		/// <summary>
		/// Returns whatever the managed DescribeContents produces, which is an override's result
		/// when a subclass replaces it.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();
		}

		/// <summary>
		/// Part of the Parcelable contract: forwards to Java's describeContents and returns its int
		/// unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public unsafe virtual int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		/// <summary>
		/// Caches the delegate for writeToParcel calls that come from Java into managed code.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V == null)
				cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;
		}

		/// <summary>
		/// This callback owns neither the this reference nor the Parcel, so both are wrapped with
		/// DoNotTransfer. The int flags value is cast straight to ParcelableWriteFlags, so 0
		/// arrives as no flags and 1 as ReturnValue.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.SetupParamsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}

		/// <summary>
		/// Serializes the object by calling Java's writeToParcel, which decides what is written. A
		/// null dest is passed to Java as null, and flags are sent as their int value.
		/// </summary>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public unsafe virtual void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps dest alive until the Java call is done, because __args carries only its
				// raw handle.
				global::System.GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// The peer table that every member here uses. Java methods are looked up by keys of the
		/// form name.signature, such as getPort1.()Ljava/lang/String;, and static fields by name
		/// and type, as in the CREATOR read.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/model/SetupParamsEntity", typeof (SetupParamsEntity));
	}
}
