/*
 * Exposes a Java Parcelable object of class cn/nexgo/smartconnect/model/TransactionRequestEntity
 * to C# by forwarding each member across JNI. Every property getter or setter calls the matching
 * Java bean method through the shared _members metadata. It converts strings to and from JNI
 * references and frees the temporary local references it creates. For calls from Java into C#,
 * each Java method has a static Get...Handler that lazily builds a cached delegate around an n_
 * callback; the callback finds the managed peer of the Java object and calls the virtual C#
 * member, so a managed subclass can override what Java sees. Construction must bind the managed
 * handle before the Java constructor runs, and Parcel arguments are kept alive until each call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='TransactionRequestEntity']"
	[Register ("cn/nexgo/smartconnect/model/TransactionRequestEntity", DoNotGenerateAcw=true)]
	public class TransactionRequestEntity : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Static delegate caches, one for each Java method that Java can call back into managed
		/// code. Each starts null, is filled by its Get...Handler on the first request and is then
		/// reused. The name joins the Java method, the managed method and the JNI signature, so
		/// cb_setCancelMode_SetCancelMode_I_V belongs to setCancelMode, which takes an int and
		/// returns void.
		/// </summary>
		static Delegate? cb_getAmount_GetAmount_Ljava_lang_String_;
		static Delegate? cb_setAmount_SetAmount_Ljava_lang_String__V;
		static Delegate? cb_getCancelMode_GetCancelMode_I;
		static Delegate? cb_setCancelMode_SetCancelMode_I_V;
		static Delegate? cb_getCashbackAmount_GetCashbackAmount_Ljava_lang_String_;
		static Delegate? cb_setCashbackAmount_SetCashbackAmount_Ljava_lang_String__V;
		/// <summary>
		/// String-valued members carry Ljava_lang_String_ in the name: a getter returns a
		/// java.lang.String reference, and the matching setter takes one and returns void, written
		/// V.
		/// </summary>
		static Delegate? cb_getLast4CardNumber_GetLast4CardNumber_Ljava_lang_String_;
		static Delegate? cb_setLast4CardNumber_SetLast4CardNumber_Ljava_lang_String__V;
		static Delegate? cb_getOriginDate_GetOriginDate_Ljava_lang_String_;
		static Delegate? cb_setOriginDate_SetOriginDate_Ljava_lang_String__V;
		static Delegate? cb_getOriginReferenceNum_GetOriginReferenceNum_Ljava_lang_String_;
		static Delegate? cb_setOriginReferenceNum_SetOriginReferenceNum_Ljava_lang_String__V;
		static Delegate? cb_getOriginSeqNumber_GetOriginSeqNumber_Ljava_lang_String_;
		static Delegate? cb_setOriginSeqNumber_SetOriginSeqNumber_Ljava_lang_String__V;
		static Delegate? cb_getOriginTraceNum_GetOriginTraceNum_Ljava_lang_String_;
		static Delegate? cb_setOriginTraceNum_SetOriginTraceNum_Ljava_lang_String__V;
		static Delegate? cb_getOriginTransactionID_GetOriginTransactionID_Ljava_lang_String_;
		static Delegate? cb_setOriginTransactionID_SetOriginTransactionID_Ljava_lang_String__V;
		static Delegate? cb_getOriginalTerminalId_GetOriginalTerminalId_Ljava_lang_String_;
		static Delegate? cb_setOriginalTerminalId_SetOriginalTerminalId_Ljava_lang_String__V;
		/// <summary>
		/// Z is the JNI code for boolean, so this pair covers isPrintByPaymentApp()Z and
		/// setPrintByPaymentApp(Z)V; the getter uses the is prefix rather than get.
		/// </summary>
		static Delegate? cb_isPrintByPaymentApp_IsPrintByPaymentApp_Z;
		static Delegate? cb_setPrintByPaymentApp_SetPrintByPaymentApp_Z_V;
		static Delegate? cb_getReferenceNumber_GetReferenceNumber_Ljava_lang_String_;
		static Delegate? cb_setReferenceNumber_SetReferenceNumber_Ljava_lang_String__V;
		static Delegate? cb_getRfu_GetRfu_Ljava_lang_String_;
		static Delegate? cb_setRfu_SetRfu_Ljava_lang_String__V;
		static Delegate? cb_getTipAmount_GetTipAmount_Ljava_lang_String_;
		static Delegate? cb_setTipAmount_SetTipAmount_Ljava_lang_String__V;
		/// <summary>
		/// Methods are looked up by exact name, so the spellings TransacitonType and TrasanctionID
		/// must stay as they are to match the Java methods they bind.
		/// </summary>
		static Delegate? cb_getTransacitonType_GetTransacitonType_I;
		static Delegate? cb_setTransacitonType_SetTransacitonType_I_V;
		static Delegate? cb_getTrasanctionID_GetTrasanctionID_Ljava_lang_String_;
		static Delegate? cb_setTrasanctionID_SetTrasanctionID_Ljava_lang_String__V;
		static Delegate? cb_describeContents_DescribeContents_I;
		static Delegate? cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;

		/// <summary>
		/// Shared JNI metadata for the Java class
		/// cn/nexgo/smartconnect/model/TransactionRequestEntity, created once for the type. Every
		/// member below calls into Java through it with a "name.descriptor" key such as
		/// "getAmount.()Ljava/lang/String;". It keeps the resolved method and field IDs, so
		/// repeated calls skip the lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/model/TransactionRequestEntity", typeof (TransactionRequestEntity));

		/// <summary>
		/// Reads the Java static field CREATOR by giving both the field name and its descriptor
		/// Landroid/os/Parcelable$Creator;. TransferLocalRef hands the local reference from the
		/// field read to the returned wrapper, which then releases it. Every access reads the field
		/// from Java again instead of caching it here.
		/// </summary>
		[Register ("CREATOR")]
		public static new Android.OS.IParcelableCreator? Creator {
			get { return global::Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Handle of the Java class object held by _members; ThresholdClass below returns the same
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base Java.Lang.Object use this class's JNI metadata for
		/// this instance. The attributes hide the member from the debugger and the editor, and
		/// silence two trimming-analysis warnings.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "https://github.com/dotnet/android/issues/10068")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target method argument doesn't satisfy annotations required by the corresponding method parameter", Justification = "https://github.com/dotnet/android/issues/10068")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class this binding's Java class handle
		/// and managed type. Both come from _members, so they stay consistent with JniPeerMembers
		/// above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the type passed to XAPeerMembers above, TransactionRequestEntity,
		/// even when the running instance belongs to a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer tells the base
		/// class whether this wrapper takes over javaReference and must release it, or only borrows
		/// it. The runtime uses this constructor when a Java instance reaches managed code without
		/// a managed peer, for example through GetObject in the n_ callbacks below.
		/// </summary>
		protected TransactionRequestEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object with the no-argument constructor ()V. The base call starts the
		/// wrapper with no handle. If a handle is already set at this point, the Java side built
		/// the object first and is now activating this managed peer, so nothing more is created.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe TransactionRequestEntity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for GetType(), so a managed subclass
			// gets an instance of its own Java class. SetHandle binds that object to this wrapper
			// and takes over the local reference. Only then does FinishCreateInstance run the Java
			// constructor, so a callback from that constructor into an overridden member can
			// already find this managed object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Builds a new Java object from a Parcel through the (Landroid/os/Parcel;)V constructor.
		/// It uses the same handle check and the same start, bind, finish order as the no-argument
		/// constructor. Being protected, it can be called only from this class and its subclasses.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe TransactionRequestEntity (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel goes to Java as a null reference (IntPtr.Zero). Otherwise the
				// Parcel's own handle is passed, so no extra JNI reference is created or needs
				// freeing.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// KeepAlive keeps the Parcel wrapper reachable until the Java constructor returns,
				// so its handle cannot be collected and released while Java is still reading from
				// it.
				global::System.GC.KeepAlive (@in);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate the runtime registers for getAmount when a managed subclass
		/// overrides the Amount getter; the getter's Register attribute names this method.
		/// JNINativeWrapper wraps n_GetAmount so managed exceptions are handled at the JNI
		/// boundary. The result is kept in the static field, so it is built only once.
		/// </summary>
		static Delegate GetGetAmountHandler ()
		{
			if (cb_getAmount_GetAmount_Ljava_lang_String_ is null)
				cb_getAmount_GetAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAmount);
			return cb_getAmount_GetAmount_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls getAmount on an object whose managed class overrides it.
		/// DoNotTransfer borrows native__this, because that reference belongs to the JNI call, and
		/// the ! treats the lookup result as non-null. The managed string goes back as a new local
		/// Java string, which the Java caller's frame then owns.
		/// </summary>
		static IntPtr n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Amount);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter counterpart. The _JniMarshal_PPL_V cast fixes the callback shape to the
		/// parameters of n_SetAmount_Ljava_lang_String_: environment, this and a string reference,
		/// with no result.
		/// </summary>
		static Delegate GetSetAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setAmount_SetAmount_Ljava_lang_String__V is null)
				cb_setAmount_SetAmount_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAmount_Ljava_lang_String_);
			return cb_setAmount_SetAmount_Ljava_lang_String__V;
		}

		static void n_SetAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amount)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference is only borrowed (DoNotTransfer), because Java still
			// owns its own argument; a managed copy is made. Assigning through the virtual Amount
			// setter then runs the managed override.
			var amount = JNIEnv.GetString (native_amount, JniHandleOwnership.DoNotTransfer);
			__this.Amount = amount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Amount lives in the Java object, not in this wrapper. Each read or write is a JNI call,
		/// so every read costs a round trip and sees any change made from Java code.
		/// </summary>
		public virtual unsafe string? Amount {
			[Register ("getAmount", "()Ljava/lang/String;", "GetGetAmountHandler")]
			get {
				try {
					// InvokeVirtualObjectMethod returns a new local reference to the Java string,
					// and TransferLocalRef lets GetString delete it after copying. If the
					// instance's type is exactly this class, the call is virtual. For a managed
					// subclass, the call is made non-virtually against this class, so an override
					// that calls base.Amount reaches the Java getter instead of calling itself
					// again.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAmount.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
			[Register ("setAmount", "(Ljava/lang/String;)V", "GetSetAmount_Ljava_lang_String_Handler")]
			set {
				// NewString copies value into a Java string held as a local reference. That
				// reference is valid only until this native frame ends or the reference is
				// deleted.
				IntPtr native_amount = JNIEnv.NewString (value);
				try {
					// The single argument lives in stack memory, so no array is allocated; the
					// pointer is valid only inside this setter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_amount);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAmount.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleting the local reference in finally frees it whether or not setAmount
					// throws. Without this, repeated sets on one thread would pile up entries in
					// the local reference table.
					JNIEnv.DeleteLocalRef (native_amount);
			}
		}
		}

#pragma warning disable 0169
		/// <summary>
		/// CancelMode is an int, so its delegate type _JniMarshal_PP_I returns the value directly,
		/// and no JNI reference is created or freed.
		/// </summary>
		static Delegate GetGetCancelModeHandler ()
		{
			if (cb_getCancelMode_GetCancelMode_I is null)
				cb_getCancelMode_GetCancelMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCancelMode);
			return cb_getCancelMode_GetCancelMode_I;
		}

		/// <summary>
		/// The managed override's int goes back to Java unchanged; no range is checked here, so any
		/// int passes through, negative values included.
		/// </summary>
		static int n_GetCancelMode (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CancelMode;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for setCancelMode(I)V, built on the first request like the other
		/// handlers.
		/// </summary>
		static Delegate GetSetCancelMode_IHandler ()
		{
			if (cb_setCancelMode_SetCancelMode_I_V is null)
				cb_setCancelMode_SetCancelMode_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCancelMode_I);
			return cb_setCancelMode_SetCancelMode_I_V;
		}

		/// <summary>
		/// Java's int arrives as a C# int and is stored through the virtual property, so an
		/// override decides what happens to it.
		/// </summary>
		static void n_SetCancelMode_I (IntPtr jnienv, IntPtr native__this, int cancelMode)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelMode = cancelMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Primitive property: the getter returns the Java int as is and the setter passes value
		/// inline, so neither side allocates or deletes references.
		/// </summary>
		public virtual unsafe int CancelMode {
			[Register ("getCancelMode", "()I", "GetGetCancelModeHandler")]
			get {
				try {
					// The key "getCancelMode.()I" means method getCancelMode, no parameters, int
					// result. It must match the Java method's name and descriptor exactly, because
					// the method is found by this string.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getCancelMode.()I", this, null);
			} finally {
			}
			}
			[Register ("setCancelMode", "(I)V", "GetSetCancelMode_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// JniArgumentValue(int) carries value as a JNI int, so setting 3 passes
					// exactly 3 to setCancelMode.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCancelMode.(I)V", this, __args);
				} finally {
			}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern for getCashbackAmount: the first request creates and stores the
		/// delegate, and later requests return the stored one.
		/// </summary>
		static Delegate GetGetCashbackAmountHandler ()
		{
			if (cb_getCashbackAmount_GetCashbackAmount_Ljava_lang_String_ is null)
				cb_getCashbackAmount_GetCashbackAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCashbackAmount);
			return cb_getCashbackAmount_GetCashbackAmount_Ljava_lang_String_;
		}

		static IntPtr n_GetCashbackAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed override's CashbackAmount is copied into a fresh Java string for the
			// caller.
			return JNIEnv.NewString (__this.CashbackAmount);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetCashbackAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setCashbackAmount_SetCashbackAmount_Ljava_lang_String__V is null)
				cb_setCashbackAmount_SetCashbackAmount_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCashbackAmount_Ljava_lang_String_);
			return cb_setCashbackAmount_SetCashbackAmount_Ljava_lang_String__V;
		}

		static void n_SetCashbackAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cashbackAmount)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed reference, managed copy: the Java caller keeps ownership of
			// native_cashbackAmount, and only its text is kept here.
			var cashbackAmount = JNIEnv.GetString (native_cashbackAmount, JniHandleOwnership.DoNotTransfer);
			__this.CashbackAmount = cashbackAmount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Another string stored on the Java side; the string? type admits null in both directions.
		/// </summary>
		public virtual unsafe string? CashbackAmount {
			[Register ("getCashbackAmount", "()Ljava/lang/String;", "GetGetCashbackAmountHandler")]
			get {
				try {
					// The key "getCashbackAmount.()Ljava/lang/String;" means no arguments and a
					// String result. GetString releases the returned local reference because of
					// TransferLocalRef.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCashbackAmount.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
			[Register ("setCashbackAmount", "(Ljava/lang/String;)V", "GetSetCashbackAmount_Ljava_lang_String_Handler")]
			set {
				IntPtr native_cashbackAmount = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_cashbackAmount);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCashbackAmount.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the local string reference after the call, even when
					// setCashbackAmount throws.
					JNIEnv.DeleteLocalRef (native_cashbackAmount);
			}
		}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java's getLast4CardNumber callback into a managed override, made on first
		/// use and then reused.
		/// </summary>
		static Delegate GetGetLast4CardNumberHandler ()
		{
			if (cb_getLast4CardNumber_GetLast4CardNumber_Ljava_lang_String_ is null)
				cb_getLast4CardNumber_GetLast4CardNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLast4CardNumber);
			return cb_getLast4CardNumber_GetLast4CardNumber_Ljava_lang_String_;
		}

		static IntPtr n_GetLast4CardNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Whatever string the managed property returns is copied into a new Java string. This
			// code applies no length or format check before handing it over.
			return JNIEnv.NewString (__this.Last4CardNumber);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLast4CardNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setLast4CardNumber_SetLast4CardNumber_Ljava_lang_String__V is null)
				cb_setLast4CardNumber_SetLast4CardNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLast4CardNumber_Ljava_lang_String_);
			return cb_setLast4CardNumber_SetLast4CardNumber_Ljava_lang_String__V;
		}

		static void n_SetLast4CardNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_last4CardNumber)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// native_last4CardNumber stays owned by Java; only its characters are copied into
			// last4CardNumber.
			var last4CardNumber = JNIEnv.GetString (native_last4CardNumber, JniHandleOwnership.DoNotTransfer);
			__this.Last4CardNumber = last4CardNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access to Last4CardNumber crosses into Java, so reading it twice makes two JNI
		/// calls and may see a value changed in between.
		/// </summary>
		public virtual unsafe string? Last4CardNumber {
			[Register ("getLast4CardNumber", "()Ljava/lang/String;", "GetGetLast4CardNumberHandler")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLast4CardNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
			[Register ("setLast4CardNumber", "(Ljava/lang/String;)V", "GetSetLast4CardNumber_Ljava_lang_String_Handler")]
			set {
				// Same string setter sequence as Amount: create the Java string, pass it as the
				// only argument, then delete it in finally.
				IntPtr native_last4CardNumber = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_last4CardNumber);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLast4CardNumber.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_last4CardNumber);
			}
		}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for getOriginDate. The cast to _JniMarshal_PP_L selects the shape of
		/// n_GetOriginDate: environment and this in, a reference out.
		/// </summary>
		static Delegate GetGetOriginDateHandler ()
		{
			if (cb_getOriginDate_GetOriginDate_Ljava_lang_String_ is null)
				cb_getOriginDate_GetOriginDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginDate);
			return cb_getOriginDate_GetOriginDate_Ljava_lang_String_;
		}

		static IntPtr n_GetOriginDate (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The date travels as a plain string, and no parsing or format conversion happens in
			// this binding.
			return JNIEnv.NewString (__this.OriginDate);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetOriginDate_Ljava_lang_String_Handler ()
		{
			if (cb_setOriginDate_SetOriginDate_Ljava_lang_String__V is null)
				cb_setOriginDate_SetOriginDate_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOriginDate_Ljava_lang_String_);
			return cb_setOriginDate_SetOriginDate_Ljava_lang_String__V;
		}

		static void n_SetOriginDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_originDate)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the borrowed Java string to a managed string without deleting the caller's
			// reference.
			var originDate = JNIEnv.GetString (native_originDate, JniHandleOwnership.DoNotTransfer);
			__this.OriginDate = originDate;
		}
#pragma warning restore 0169

		/// <summary>
		/// OriginDate is string? on this side, so its format is whatever the Java object stores;
		/// this wrapper neither validates nor converts it.
		/// </summary>
		public virtual unsafe string? OriginDate {
			[Register ("getOriginDate", "()Ljava/lang/String;", "GetGetOriginDateHandler")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOriginDate.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
			[Register ("setOriginDate", "(Ljava/lang/String;)V", "GetSetOriginDate_Ljava_lang_String_Handler")]
			set {
				IntPtr native_originDate = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_originDate);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOriginDate.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the Java copy of value after setOriginDate returns or throws.
					JNIEnv.DeleteLocalRef (native_originDate);
			}
		}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for getOriginReferenceNum, returned from the static cache after it is first
		/// created.
		/// </summary>
		static Delegate GetGetOriginReferenceNumHandler ()
		{
			if (cb_getOriginReferenceNum_GetOriginReferenceNum_Ljava_lang_String_ is null)
				cb_getOriginReferenceNum_GetOriginReferenceNum_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginReferenceNum);
			return cb_getOriginReferenceNum_GetOriginReferenceNum_Ljava_lang_String_;
		}

		static IntPtr n_GetOriginReferenceNum (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local Java string built from the managed OriginReferenceNum; Java's
			// calling frame owns it afterwards.
			return JNIEnv.NewString (__this.OriginReferenceNum);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetOriginReferenceNum_Ljava_lang_String_Handler ()
		{
			if (cb_setOriginReferenceNum_SetOriginReferenceNum_Ljava_lang_String__V is null)
				cb_setOriginReferenceNum_SetOriginReferenceNum_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOriginReferenceNum_Ljava_lang_String_);
			return cb_setOriginReferenceNum_SetOriginReferenceNum_Ljava_lang_String__V;
		}

		static void n_SetOriginReferenceNum_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_originReferenceNum)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var originReferenceNum = JNIEnv.GetString (native_originReferenceNum, JniHandleOwnership.DoNotTransfer);
			// Stores through the virtual property, so a subclass override receives the copied
			// string.
			__this.OriginReferenceNum = originReferenceNum;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attributes tie this C# property to getOriginReferenceNum and
		/// setOriginReferenceNum, so any rename on the C# side leaves the Java binding unchanged.
		/// </summary>
		public virtual unsafe string? OriginReferenceNum {
			[Register ("getOriginReferenceNum", "()Ljava/lang/String;", "GetGetOriginReferenceNumHandler")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOriginReferenceNum.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
			[Register ("setOriginReferenceNum", "(Ljava/lang/String;)V", "GetSetOriginReferenceNum_Ljava_lang_String_Handler")]
			set {
				IntPtr native_originReferenceNum = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_originReferenceNum);
					// The key "setOriginReferenceNum.(Ljava/lang/String;)V" means one String
					// parameter and no result, matching the single argument built above.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOriginReferenceNum.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_originReferenceNum);
			}
		}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for getOriginSeqNumber; like the other string getters it uses the
		/// _JniMarshal_PP_L shape.
		/// </summary>
		static Delegate GetGetOriginSeqNumberHandler ()
		{
			if (cb_getOriginSeqNumber_GetOriginSeqNumber_Ljava_lang_String_ is null)
				cb_getOriginSeqNumber_GetOriginSeqNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginSeqNumber);
			return cb_getOriginSeqNumber_GetOriginSeqNumber_Ljava_lang_String_;
		}

		static IntPtr n_GetOriginSeqNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's value is copied out as a new Java string reference for the caller.
			return JNIEnv.NewString (__this.OriginSeqNumber);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetOriginSeqNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setOriginSeqNumber_SetOriginSeqNumber_Ljava_lang_String__V is null)
				cb_setOriginSeqNumber_SetOriginSeqNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOriginSeqNumber_Ljava_lang_String_);
			return cb_setOriginSeqNumber_SetOriginSeqNumber_Ljava_lang_String__V;
		}

		static void n_SetOriginSeqNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_originSeqNumber)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var originSeqNumber = JNIEnv.GetString (native_originSeqNumber, JniHandleOwnership.DoNotTransfer);
			// The copied text is assigned through the virtual setter.
			__this.OriginSeqNumber = originSeqNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// OriginSeqNumber is text on both sides, not a number, so "000123" is stored and read back
		/// as "000123", leading zeros included.
		/// </summary>
		public virtual unsafe string? OriginSeqNumber {
			[Register ("getOriginSeqNumber", "()Ljava/lang/String;", "GetGetOriginSeqNumberHandler")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOriginSeqNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
			[Register ("setOriginSeqNumber", "(Ljava/lang/String;)V", "GetSetOriginSeqNumber_Ljava_lang_String_Handler")]
			set {
				IntPtr native_originSeqNumber = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_originSeqNumber);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOriginSeqNumber.(Ljava/lang/String;)V", this, __args);
				} finally {
					// The temporary Java string is deleted in finally so it does not outlive this
					// call.
					JNIEnv.DeleteLocalRef (native_originSeqNumber);
			}
		}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for getOriginTraceNum, created on first request and cached in its static field.
		/// </summary>
		static Delegate GetGetOriginTraceNumHandler ()
		{
			if (cb_getOriginTraceNum_GetOriginTraceNum_Ljava_lang_String_ is null)
				cb_getOriginTraceNum_GetOriginTraceNum_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginTraceNum);
			return cb_getOriginTraceNum_GetOriginTraceNum_Ljava_lang_String_;
		}

		static IntPtr n_GetOriginTraceNum (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed override's OriginTraceNum becomes a new local Java string returned to the
			// caller.
			return JNIEnv.NewString (__this.OriginTraceNum);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetOriginTraceNum_Ljava_lang_String_Handler ()
		{
			if (cb_setOriginTraceNum_SetOriginTraceNum_Ljava_lang_String__V is null)
				cb_setOriginTraceNum_SetOriginTraceNum_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOriginTraceNum_Ljava_lang_String_);
			return cb_setOriginTraceNum_SetOriginTraceNum_Ljava_lang_String__V;
		}

		static void n_SetOriginTraceNum_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_originTraceNum)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var originTraceNum = JNIEnv.GetString (native_originTraceNum, JniHandleOwnership.DoNotTransfer);
			// Assigns the copied string through the property, so an override runs instead of the
			// JNI setter body.
			__this.OriginTraceNum = originTraceNum;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read and written as a string with no numeric conversion; a value such as "0042" is not
		/// turned into 42.
		/// </summary>
		public virtual unsafe string? OriginTraceNum {
			[Register ("getOriginTraceNum", "()Ljava/lang/String;", "GetGetOriginTraceNumHandler")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOriginTraceNum.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
			[Register ("setOriginTraceNum", "(Ljava/lang/String;)V", "GetSetOriginTraceNum_Ljava_lang_String_Handler")]
			set {
				IntPtr native_originTraceNum = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_originTraceNum);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOriginTraceNum.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the Java copy of the assigned string whether or not
					// setOriginTraceNum throws.
					JNIEnv.DeleteLocalRef (native_originTraceNum);
			}
		}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for getOriginTransactionID, built once on first request.
		/// </summary>
		static Delegate GetGetOriginTransactionIDHandler ()
		{
			if (cb_getOriginTransactionID_GetOriginTransactionID_Ljava_lang_String_ is null)
				cb_getOriginTransactionID_GetOriginTransactionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginTransactionID);
			return cb_getOriginTransactionID_GetOriginTransactionID_Ljava_lang_String_;
		}

		static IntPtr n_GetOriginTransactionID (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed OriginTransactionID into a new Java string for the Java caller.
			return JNIEnv.NewString (__this.OriginTransactionID);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetOriginTransactionID_Ljava_lang_String_Handler ()
		{
			if (cb_setOriginTransactionID_SetOriginTransactionID_Ljava_lang_String__V is null)
				cb_setOriginTransactionID_SetOriginTransactionID_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOriginTransactionID_Ljava_lang_String_);
			return cb_setOriginTransactionID_SetOriginTransactionID_Ljava_lang_String__V;
		}

		static void n_SetOriginTransactionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_originTransactionID)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var originTransactionID = JNIEnv.GetString (native_originTransactionID, JniHandleOwnership.DoNotTransfer);
			__this.OriginTransactionID = originTransactionID;
		}
#pragma warning restore 0169

		/// <summary>
		/// OriginTransactionID is held by the Java object; each get and set is one JNI call with
		/// the usual string conversion.
		/// </summary>
		public virtual unsafe string? OriginTransactionID {
			[Register ("getOriginTransactionID", "()Ljava/lang/String;", "GetGetOriginTransactionIDHandler")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOriginTransactionID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
			[Register ("setOriginTransactionID", "(Ljava/lang/String;)V", "GetSetOriginTransactionID_Ljava_lang_String_Handler")]
			set {
				IntPtr native_originTransactionID = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_originTransactionID);
					// Key "setOriginTransactionID.(Ljava/lang/String;)V": a single String argument
					// and a void result.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOriginTransactionID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_originTransactionID);
			}
		}
		}

#pragma warning disable 0169
		/// <summary>
		/// This property uses the prefix Original, unlike the Origin prefix of the neighbouring
		/// ones; the Java method it binds is getOriginalTerminalId.
		/// </summary>
		static Delegate GetGetOriginalTerminalIdHandler ()
		{
			if (cb_getOriginalTerminalId_GetOriginalTerminalId_Ljava_lang_String_ is null)
				cb_getOriginalTerminalId_GetOriginalTerminalId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginalTerminalId);
			return cb_getOriginalTerminalId_GetOriginalTerminalId_Ljava_lang_String_;
		}

		static IntPtr n_GetOriginalTerminalId (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's terminal ID as a new local Java string.
			return JNIEnv.NewString (__this.OriginalTerminalId);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetOriginalTerminalId_Ljava_lang_String_Handler ()
		{
			if (cb_setOriginalTerminalId_SetOriginalTerminalId_Ljava_lang_String__V is null)
				cb_setOriginalTerminalId_SetOriginalTerminalId_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOriginalTerminalId_Ljava_lang_String_);
			return cb_setOriginalTerminalId_SetOriginalTerminalId_Ljava_lang_String__V;
		}

		static void n_SetOriginalTerminalId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_originalTerminalId)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The borrowed reference stays with Java; only a managed copy is assigned below.
			var originalTerminalId = JNIEnv.GetString (native_originalTerminalId, JniHandleOwnership.DoNotTransfer);
			__this.OriginalTerminalId = originalTerminalId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to getOriginalTerminalId and setOriginalTerminalId; the string passes through
		/// unchanged in both directions.
		/// </summary>
		public virtual unsafe string? OriginalTerminalId {
			[Register ("getOriginalTerminalId", "()Ljava/lang/String;", "GetGetOriginalTerminalIdHandler")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOriginalTerminalId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
			[Register ("setOriginalTerminalId", "(Ljava/lang/String;)V", "GetSetOriginalTerminalId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_originalTerminalId = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_originalTerminalId);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOriginalTerminalId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the temporary Java string once setOriginalTerminalId has finished or
					// thrown.
					JNIEnv.DeleteLocalRef (native_originalTerminalId);
			}
		}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Java getter is isPrintByPaymentApp, so this handler uses Is rather than Get; its
		/// delegate type _JniMarshal_PP_Z returns a boolean.
		/// </summary>
		static Delegate GetIsPrintByPaymentAppHandler ()
		{
			if (cb_isPrintByPaymentApp_IsPrintByPaymentApp_Z is null)
				cb_isPrintByPaymentApp_IsPrintByPaymentApp_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPrintByPaymentApp);
			return cb_isPrintByPaymentApp_IsPrintByPaymentApp_Z;
		}

		static bool n_IsPrintByPaymentApp (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed bool goes back to Java as a JNI boolean.
			return __this.PrintByPaymentApp;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPrintByPaymentApp_ZHandler ()
		{
			if (cb_setPrintByPaymentApp_SetPrintByPaymentApp_Z_V is null)
				cb_setPrintByPaymentApp_SetPrintByPaymentApp_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPrintByPaymentApp_Z);
			return cb_setPrintByPaymentApp_SetPrintByPaymentApp_Z_V;
		}

		static void n_SetPrintByPaymentApp_Z (IntPtr jnienv, IntPtr native__this, bool printByPaymentApp)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java boolean arrives as a C# bool and is stored through the virtual property.
			__this.PrintByPaymentApp = printByPaymentApp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean property: like the int properties, it crosses JNI without any reference to
		/// create or free.
		/// </summary>
		public virtual unsafe bool PrintByPaymentApp {
			[Register ("isPrintByPaymentApp", "()Z", "GetIsPrintByPaymentAppHandler")]
			get {
				try {
					// The key "isPrintByPaymentApp.()Z" means no parameters and a boolean result.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPrintByPaymentApp.()Z", this, null);
			} finally {
			}
			}
			[Register ("setPrintByPaymentApp", "(Z)V", "GetSetPrintByPaymentApp_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// JniArgumentValue(bool) passes true or false to setPrintByPaymentApp as a JNI
					// boolean.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPrintByPaymentApp.(Z)V", this, __args);
				} finally {
			}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for getReferenceNumber, made on first request and reused after that.
		/// </summary>
		static Delegate GetGetReferenceNumberHandler ()
		{
			if (cb_getReferenceNumber_GetReferenceNumber_Ljava_lang_String_ is null)
				cb_getReferenceNumber_GetReferenceNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReferenceNumber);
			return cb_getReferenceNumber_GetReferenceNumber_Ljava_lang_String_;
		}

		static IntPtr n_GetReferenceNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed ReferenceNumber into a new Java string returned to the caller.
			return JNIEnv.NewString (__this.ReferenceNumber);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetReferenceNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setReferenceNumber_SetReferenceNumber_Ljava_lang_String__V is null)
				cb_setReferenceNumber_SetReferenceNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetReferenceNumber_Ljava_lang_String_);
			return cb_setReferenceNumber_SetReferenceNumber_Ljava_lang_String__V;
		}

		static void n_SetReferenceNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_referenceNumber)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the borrowed string argument; the caller's reference is left alone.
			var referenceNumber = JNIEnv.GetString (native_referenceNumber, JniHandleOwnership.DoNotTransfer);
			__this.ReferenceNumber = referenceNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stored in the Java object and fetched on every read through getReferenceNumber.
		/// </summary>
		public virtual unsafe string? ReferenceNumber {
			[Register ("getReferenceNumber", "()Ljava/lang/String;", "GetGetReferenceNumberHandler")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getReferenceNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
			[Register ("setReferenceNumber", "(Ljava/lang/String;)V", "GetSetReferenceNumber_Ljava_lang_String_Handler")]
			set {
				IntPtr native_referenceNumber = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_referenceNumber);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setReferenceNumber.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the local reference created for value, even if setReferenceNumber
					// throws.
					JNIEnv.DeleteLocalRef (native_referenceNumber);
			}
		}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for getRfu, built and cached like the other string getters.
		/// </summary>
		static Delegate GetGetRfuHandler ()
		{
			if (cb_getRfu_GetRfu_Ljava_lang_String_ is null)
				cb_getRfu_GetRfu_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRfu);
			return cb_getRfu_GetRfu_Ljava_lang_String_;
		}

		static IntPtr n_GetRfu (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Rfu value to Java as a new local string.
			return JNIEnv.NewString (__this.Rfu);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetRfu_Ljava_lang_String_Handler ()
		{
			if (cb_setRfu_SetRfu_Ljava_lang_String__V is null)
				cb_setRfu_SetRfu_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRfu_Ljava_lang_String_);
			return cb_setRfu_SetRfu_Ljava_lang_String__V;
		}

		static void n_SetRfu_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rfu)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var rfu = JNIEnv.GetString (native_rfu, JniHandleOwnership.DoNotTransfer);
			// Assigns the copied string through the virtual Rfu setter.
			__this.Rfu = rfu;
		}
#pragma warning restore 0169

		/// <summary>
		/// Rfu is forwarded like the other string properties; nothing in this wrapper gives its
		/// content any structure.
		/// </summary>
		public virtual unsafe string? Rfu {
			[Register ("getRfu", "()Ljava/lang/String;", "GetGetRfuHandler")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRfu.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
			[Register ("setRfu", "(Ljava/lang/String;)V", "GetSetRfu_Ljava_lang_String_Handler")]
			set {
				IntPtr native_rfu = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_rfu);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRfu.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the temporary Java string after setRfu.
					JNIEnv.DeleteLocalRef (native_rfu);
			}
		}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for getTipAmount, created on first use and then reused.
		/// </summary>
		static Delegate GetGetTipAmountHandler ()
		{
			if (cb_getTipAmount_GetTipAmount_Ljava_lang_String_ is null)
				cb_getTipAmount_GetTipAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTipAmount);
			return cb_getTipAmount_GetTipAmount_Ljava_lang_String_;
		}

		static IntPtr n_GetTipAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's TipAmount goes to Java as a new local string.
			return JNIEnv.NewString (__this.TipAmount);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetTipAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setTipAmount_SetTipAmount_Ljava_lang_String__V is null)
				cb_setTipAmount_SetTipAmount_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTipAmount_Ljava_lang_String_);
			return cb_setTipAmount_SetTipAmount_Ljava_lang_String__V;
		}

		static void n_SetTipAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tipAmount)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tipAmount = JNIEnv.GetString (native_tipAmount, JniHandleOwnership.DoNotTransfer);
			// Stores the copied text through the virtual property.
			__this.TipAmount = tipAmount;
		}
#pragma warning restore 0169

		/// <summary>
		/// TipAmount, like Amount and CashbackAmount, is a string: no numeric parsing or rounding
		/// happens here, so "1.50" is passed as those four characters.
		/// </summary>
		public virtual unsafe string? TipAmount {
			[Register ("getTipAmount", "()Ljava/lang/String;", "GetGetTipAmountHandler")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTipAmount.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
			[Register ("setTipAmount", "(Ljava/lang/String;)V", "GetSetTipAmount_Ljava_lang_String_Handler")]
			set {
				IntPtr native_tipAmount = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tipAmount);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTipAmount.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deletes the local reference for the tip string in finally.
					JNIEnv.DeleteLocalRef (native_tipAmount);
			}
		}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for getTransacitonType. The _JniMarshal_PP_I shape returns an int, so no
		/// reference handling is needed.
		/// </summary>
		static Delegate GetGetTransacitonTypeHandler ()
		{
			if (cb_getTransacitonType_GetTransacitonType_I is null)
				cb_getTransacitonType_GetTransacitonType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTransacitonType);
			return cb_getTransacitonType_GetTransacitonType_I;
		}

		static int n_GetTransacitonType (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int from the managed property returns to Java as is; no set of allowed values is
			// enforced in this code.
			return __this.TransacitonType;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetTransacitonType_IHandler ()
		{
			if (cb_setTransacitonType_SetTransacitonType_I_V is null)
				cb_setTransacitonType_SetTransacitonType_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTransacitonType_I);
			return cb_setTransacitonType_SetTransacitonType_I_V;
		}

		static void n_SetTransacitonType_I (IntPtr jnienv, IntPtr native__this, int transacitonType)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java int is assigned directly through the virtual property.
			__this.TransacitonType = transacitonType;
		}
#pragma warning restore 0169

		public virtual unsafe int TransacitonType {
			[Register ("getTransacitonType", "()I", "GetGetTransacitonTypeHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getTransacitonType.()I", this, null);
			} finally {
			}
			}
			[Register ("setTransacitonType", "(I)V", "GetSetTransacitonType_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Passes value as the single int argument, so setting 5 hands exactly 5 to
					// setTransacitonType.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTransacitonType.(I)V", this, __args);
				} finally {
			}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for getTrasanctionID, cached after its first creation.
		/// </summary>
		static Delegate GetGetTrasanctionIDHandler ()
		{
			if (cb_getTrasanctionID_GetTrasanctionID_Ljava_lang_String_ is null)
				cb_getTrasanctionID_GetTrasanctionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrasanctionID);
			return cb_getTrasanctionID_GetTrasanctionID_Ljava_lang_String_;
		}

		static IntPtr n_GetTrasanctionID (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed TrasanctionID into a new Java string for the caller.
			return JNIEnv.NewString (__this.TrasanctionID);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetTrasanctionID_Ljava_lang_String_Handler ()
		{
			if (cb_setTrasanctionID_SetTrasanctionID_Ljava_lang_String__V is null)
				cb_setTrasanctionID_SetTrasanctionID_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTrasanctionID_Ljava_lang_String_);
			return cb_setTrasanctionID_SetTrasanctionID_Ljava_lang_String__V;
		}

		static void n_SetTrasanctionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trasanctionID)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed reference in, managed copy kept; Java still owns native_trasanctionID.
			var trasanctionID = JNIEnv.GetString (native_trasanctionID, JniHandleOwnership.DoNotTransfer);
			__this.TrasanctionID = trasanctionID;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string held by the Java object; each access is a JNI call to getTrasanctionID or
		/// setTrasanctionID.
		/// </summary>
		public virtual unsafe string? TrasanctionID {
			[Register ("getTrasanctionID", "()Ljava/lang/String;", "GetGetTrasanctionIDHandler")]
			get {
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTrasanctionID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
			}
		}
			[Register ("setTrasanctionID", "(Ljava/lang/String;)V", "GetSetTrasanctionID_Ljava_lang_String_Handler")]
			set {
				IntPtr native_trasanctionID = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_trasanctionID);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTrasanctionID.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the temporary Java string once setTrasanctionID has returned or
					// thrown.
					JNIEnv.DeleteLocalRef (native_trasanctionID);
			}
		}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for describeContents()I, registered when a managed subclass overrides
		/// DescribeContents.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents_DescribeContents_I is null)
				cb_describeContents_DescribeContents_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents_DescribeContents_I;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so an override's result is what Java receives.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the int reported by the Java describeContents. Under Android's Parcelable
		/// contract this is a bit mask of special contents, where 0 means none.
		/// </summary>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for writeToParcel. _JniMarshal_PPLI_V matches the callback's environment, this,
		/// Parcel reference and int flags parameters, with no result.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V is null)
				cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.TransactionRequestEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// dest is borrowed from the Java caller; a null reference gives a null Parcel.
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The int is cast to ParcelableWriteFlags as it is, so bits with no named value are
			// carried through rather than dropped.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object to write itself into dest; what gets written, and in what layout,
		/// is decided by the Java method, not here.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// As in the Parcel constructor, a null dest becomes a null reference, and a
				// non-null one passes its existing handle.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// flags goes to Java as its underlying int; for example,
				// ParcelableWriteFlags.ReturnValue becomes 1.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps dest reachable until writeToParcel returns, so the Parcel wrapper is not
				// collected and its handle released mid-call.
				global::System.GC.KeepAlive (dest);
			}
		}

	}
}
