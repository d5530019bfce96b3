/*
 * Wraps a Java object of class cn/nexgo/smartconnect/model/TransactionResultEntity so .NET code
 * can read and write its transaction fields and pass it through Android parcels. Each managed
 * property or method forwards to the matching Java getX, setX or isX method through the shared
 * _members table. That table is keyed by strings made of a method name and its JNI signature, and
 * values are converted on the way: strings, ints, booleans and other wrapped Java objects. The
 * reverse path runs through the static n_ callbacks. When Java invokes one of these methods on an
 * object whose managed class overrides it, the handler named in the Register attribute lazily
 * builds a delegate to the n_ method, and that method finds the managed wrapper and calls the
 * managed member. Local references created for string arguments are deleted in finally blocks, and
 * wrapper arguments are kept alive until the Java call returns.
 */
using System;
using System.Text;
using Android.Runtime;

namespace CN.Nexgo.Smartconnect.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='TransactionResultEntity']"
	[global::Android.Runtime.Register ("cn/nexgo/smartconnect/model/TransactionResultEntity", DoNotGenerateAcw=true)]
	public class TransactionResultEntity : global::Java.Lang.Object, global::Android.OS.IParcelable
	{
		/// <summary>
		/// Shared member table for the Java class named in the string. It resolves and caches the
		/// field and method IDs behind each __id key below, and it supplies the class handle and
		/// managed type returned by class_ref, ThresholdClass and ThresholdType. Being static
		/// readonly, one table serves every instance and every member, so a wrong class name here
		/// would break all of them at once.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/model/TransactionResultEntity", typeof (TransactionResultEntity));

		/// <summary>
		/// Reads the Java static field CREATOR, the Parcelable.Creator object that Android looks up
		/// on Parcelable classes. The CREATOR property further down reaches Java by a different
		/// route, a static getCREATOR method, and the two are not linked in this class.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Field keys take the form name.type: the field CREATOR, whose JNI type descriptor
				// Landroid/os/Parcelable$Creator; means an object of class
				// android.os.Parcelable$Creator.
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				// The field is read on every access rather than cached, and the result is a local
				// JNI reference that this getter must hand on or release.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the new IParcelableCreator wrapper ownership of that
				// local reference, so the getter leaves no extra reference behind in the JNI local
				// reference table.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer type inside _members each time, so
		/// it always matches the table that every member here resolves against.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so inherited members resolve
		/// against TransactionResultEntity rather than java.lang.Object. The two attributes only
		/// hide it from debugger displays and editor completion; they do not change behaviour.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class of this binding to the base class; it returns the same handle as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that the member table was built for,
		/// typeof(TransactionResultEntity). For an instance of a managed subclass this differs from
		/// GetType(), which is what lets the base class tell a plain instance from a subclassed
		/// one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor, used when a Java object of this class already exists and needs a
		/// managed peer. The transfer value decides whether this wrapper takes over javaReference
		/// (TransferLocalRef) or leaves the caller's reference as it is (DoNotTransfer).
		/// </summary>
		protected TransactionResultEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java TransactionResultEntity through its no-argument constructor and binds
		/// this wrapper to it. The base call starts with no handle, so the body below decides how
		/// the Java object is made.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe TransactionResultEntity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// ()V is the JNI signature of a constructor with no parameters; constructors always
			// carry a void return in this notation.
			const string __id = "()V";

			// A non-zero handle means a peer was attached before this body ran, so the constructor
			// stops rather than create a second Java object for the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type instead of typeof(TransactionResultEntity) lets a managed
			// subclass get an instance of its own Java class; null means the constructor takes no
			// arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is stored between the start and finish steps, so this wrapper already
			// owns the new object, and its local reference, before construction is completed.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction for the same signature and arguments. Start, SetHandle and
			// Finish must run in this order, and each constructor in this class follows it.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Builds the Java object from an android.os.Parcel through its (Parcel) constructor. Being
		/// protected, it is reachable only from this class and its subclasses.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe TransactionResultEntity (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// (Landroid/os/Parcel;)V reads as one parameter of class android.os.Parcel and a void
			// return.
			const string __id = "(Landroid/os/Parcel;)V";

			// Same early exit as the no-argument constructor: a peer that is already attached is
			// left unchanged.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The try covers the whole creation, so the parcel is kept alive whether construction
			// succeeds or throws.
			try {
				// One argument slot on the stack, enough for the single Parcel parameter; it
				// vanishes when the constructor returns and needs no manual release.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null parcel is sent as IntPtr.Zero, which Java receives as null. Otherwise the
				// parcel wrapper's existing handle is passed, and no new reference is created that
				// would need deleting.
				__args [0] = new global::Java.Interop.JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// The argument array goes to both the start and finish steps, so the Java
				// constructor that finally runs receives the parcel.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Attaches the new object to this wrapper before Finish, in the same order as the
				// no-argument constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until the Java constructor has
				// returned. Without it, the collector could finalize the wrapper and release its
				// handle while Java is still reading from the parcel.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Cache for the delegate that lets Java call the managed Amount getter. It starts null and
		/// is filled on first use.
		/// </summary>
		static Delegate cb_getAmount_GetAmount_Ljava_lang_String_;

		/// <summary>
		/// Connector named in the getAmount Register attribute. The runtime asks for it when it
		/// binds Java's getAmount to managed code, which matters when a managed subclass overrides
		/// Amount.
		/// </summary>
		static Delegate GetGetAmountHandler ()
		{
			// Lazy creation: the first request wraps n_GetAmount in a delegate of the
			// _JniMarshal_PP_L shape (environment pointer, this pointer, object result), and every
			// later request returns that same delegate.
			if (cb_getAmount_GetAmount_Ljava_lang_String_ == null)
				cb_getAmount_GetAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAmount));
			return cb_getAmount_GetAmount_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java reaches when getAmount is called on an object whose managed class
		/// overrides Amount. Both parameters are raw JNI pointers supplied by the Java caller.
		/// </summary>
		static IntPtr n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference to the Java object belongs to the calling frame, so
			// finding its wrapper must not take over or delete it.
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, possibly a subclass override, and returns it to Java as
			// a newly created local string reference, which becomes getAmount's return value.
			return JNIEnv.NewString (__this.Amount);
		}

		/// <summary>
		/// Cache for the setAmount callback delegate, built on demand like the getter cache above.
		/// </summary>
		static Delegate cb_setAmount_SetAmount_Ljava_lang_String__V;

		/// <summary>
		/// Connector for setAmount. _JniMarshal_PPL_V is the shape with two pointers, one object
		/// argument and no return value.
		/// </summary>
		static Delegate GetSetAmount_Ljava_lang_String_Handler ()
		{
			// Only a null cache leads to CreateDelegate; once set, the same delegate is handed out
			// every time.
			if (cb_setAmount_SetAmount_Ljava_lang_String__V == null)
				cb_setAmount_SetAmount_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAmount_Ljava_lang_String_));
			return cb_setAmount_SetAmount_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java-to-managed path for setAmount; native_amount is the Java string reference that the
		/// caller passed in.
		/// </summary>
		static void n_SetAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amount)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string. DoNotTransfer leaves the caller's
			// reference alone, because it belongs to the Java frame.
			var amount = JNIEnv.GetString (native_amount, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property, not a field, means a managed override of the setter
			// runs.
			__this.Amount = amount;
		}

		/// <summary>
		/// Amount is carried as a Java String, with no numeric parsing on either side. Every read
		/// and write is a JNI call, and nothing is cached on the managed side, so two reads can
		/// differ if Java code changed the object in between.
		/// </summary>
		public virtual unsafe string Amount {
			// Binds the getter to Java's getAmount with signature ()Ljava/lang/String;, meaning no
			// parameters and a String result, and names GetGetAmountHandler as its connector.
			[Register ("getAmount", "()Ljava/lang/String;", "GetGetAmountHandler")]
			get {
				// Key into _members: the method name, a dot, then the JNI signature, so overloads
				// with the same name would get distinct keys.
				const string __id = "getAmount.()Ljava/lang/String;";
				// Calls getAmount on this wrapper's Java instance with no arguments. The result is
				// a local reference to a java.lang.String, or a null reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the reference to a .NET string. TransferLocalRef then deletes
				// the local reference, so the caller has nothing left to release.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Binds the setter to setAmount, signature (Ljava/lang/String;)V: one String parameter
			// and a void return.
			[Register ("setAmount", "(Ljava/lang/String;)V", "GetSetAmount_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAmount.(Ljava/lang/String;)V";
				// Creates a Java copy of value as a new local reference, which this setter owns
				// and must delete.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try starts after the string exists, so the finally frees it whether or not
				// the Java call throws.
				try {
					// Single stack slot for the one argument; it needs no cleanup.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// Calls setAmount on the Java instance with the new string.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference. Without this, every assignment would leave one
					// more live local reference in the JNI table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of getApprovedCode; it stays null until
		/// GetGetApprovedCodeHandler first runs.
		/// </summary>
		static Delegate cb_getApprovedCode_GetApprovedCode_Ljava_lang_String_;

		/// <summary>
		/// Connector for getApprovedCode; it is requested by name from the Register attribute
		/// below, not called directly in this class.
		/// </summary>
		static Delegate GetGetApprovedCodeHandler ()
		{
			// The first call builds the _JniMarshal_PP_L delegate around n_GetApprovedCode, and
			// later calls reuse it.
			if (cb_getApprovedCode_GetApprovedCode_Ljava_lang_String_ == null)
				cb_getApprovedCode_GetApprovedCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetApprovedCode));
			return cb_getApprovedCode_GetApprovedCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback that returns the managed ApprovedCode, possibly an override, to Java as a fresh
		/// string reference.
		/// </summary>
		static IntPtr n_GetApprovedCode (IntPtr jnienv, IntPtr native__this)
		{
			// The wrapper lookup borrows the caller's reference and does not take ownership.
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ApprovedCode);
		}

		/// <summary>
		/// Cache for the setApprovedCode callback delegate.
		/// </summary>
		static Delegate cb_setApprovedCode_SetApprovedCode_Ljava_lang_String__V;

		static Delegate GetSetApprovedCode_Ljava_lang_String_Handler ()
		{
			// Built once with the PPL_V shape, because the Java setter takes one object argument
			// and returns nothing.
			if (cb_setApprovedCode_SetApprovedCode_Ljava_lang_String__V == null)
				cb_setApprovedCode_SetApprovedCode_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetApprovedCode_Ljava_lang_String_));
			return cb_setApprovedCode_SetApprovedCode_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java calls this when setApprovedCode runs on an object with a managed override. It
		/// converts the argument and assigns it through the property.
		/// </summary>
		static void n_SetApprovedCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_approvedCode)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied into .NET, so the managed value does not depend on the Java
			// reference staying alive.
			var approvedCode = JNIEnv.GetString (native_approvedCode, JniHandleOwnership.DoNotTransfer);
			__this.ApprovedCode = approvedCode;
		}

		/// <summary>
		/// ApprovedCode makes the same String round trip as Amount: getApprovedCode on read and
		/// setApprovedCode on write, each a separate JNI call.
		/// </summary>
		public virtual unsafe string ApprovedCode {
			[Register ("getApprovedCode", "()Ljava/lang/String;", "GetGetApprovedCodeHandler")]
			get {
				// Key getApprovedCode.()Ljava/lang/String; selects the String getter that takes no
				// arguments.
				const string __id = "getApprovedCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is used up here, so the caller gets a plain .NET
				// string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApprovedCode", "(Ljava/lang/String;)V", "GetSetApprovedCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setApprovedCode.(Ljava/lang/String;)V";
				// This local string reference belongs to the setter until the finally block below
				// deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// Invokes setApprovedCode with the one prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when setApprovedCode throws, so a failing call does not leak the
					// reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the callback delegate for Java's getBatchNumber once it has been built.
		/// </summary>
		static Delegate cb_getBatchNumber_GetBatchNumber_Ljava_lang_String_;

		/// <summary>
		/// Connector named in the getBatchNumber Register attribute.
		/// </summary>
		static Delegate GetGetBatchNumberHandler ()
		{
			// Checked on each request; only a null cache makes CreateDelegate run.
			if (cb_getBatchNumber_GetBatchNumber_Ljava_lang_String_ == null)
				cb_getBatchNumber_GetBatchNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBatchNumber));
			return cb_getBatchNumber_GetBatchNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side getBatchNumber on an overriding subclass ends up here.
		/// </summary>
		static IntPtr n_GetBatchNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed BatchNumber to Java as a new local string reference.
			return JNIEnv.NewString (__this.BatchNumber);
		}

		/// <summary>
		/// Cache for the setBatchNumber callback delegate, filled lazily.
		/// </summary>
		static Delegate cb_setBatchNumber_SetBatchNumber_Ljava_lang_String__V;

		/// <summary>
		/// Connector that binds Java's setBatchNumber to n_SetBatchNumber_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetBatchNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setBatchNumber_SetBatchNumber_Ljava_lang_String__V == null)
				cb_setBatchNumber_SetBatchNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetBatchNumber_Ljava_lang_String_));
			return cb_setBatchNumber_SetBatchNumber_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java argument to .NET and forwards it to the managed BatchNumber setter.
		/// </summary>
		static void n_SetBatchNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_batchNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the string without taking the caller's reference.
			var batchNumber = JNIEnv.GetString (native_batchNumber, JniHandleOwnership.DoNotTransfer);
			__this.BatchNumber = batchNumber;
		}

		/// <summary>
		/// BatchNumber is a String held on the Java object, reached through getBatchNumber and
		/// setBatchNumber.
		/// </summary>
		public virtual unsafe string BatchNumber {
			[Register ("getBatchNumber", "()Ljava/lang/String;", "GetGetBatchNumberHandler")]
			get {
				// getBatchNumber takes no arguments and returns a java.lang.String.
				const string __id = "getBatchNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and deletes the local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBatchNumber", "(Ljava/lang/String;)V", "GetSetBatchNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBatchNumber.(Ljava/lang/String;)V";
				// The Java copy of value is created before the try, and the finally releases it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// Calls setBatchNumber on the Java instance.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference after the call, including when the call fails.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static property reached through the Java static method getCREATOR, unlike the Creator
		/// property above, which reads the CREATOR field. It is static and its Register attribute
		/// names no connector, so there is no callback path and no override.
		/// </summary>
		public static unsafe global::Android.OS.IParcelableCreator CREATOR {
			[Register ("getCREATOR", "()Landroid/os/Parcelable$Creator;", "")]
			get {
				// getCREATOR.()Landroid/os/Parcelable$Creator;: no parameters, returns an
				// android.os.Parcelable$Creator.
				const string __id = "getCREATOR.()Landroid/os/Parcelable$Creator;";
				// StaticMethods is used and no instance is passed, because the method belongs to
				// the Java class itself.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference to the interface wrapper,
				// which owns it from here on.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for getCardDataEntry.
		/// </summary>
		static Delegate cb_getCardDataEntry_GetCardDataEntry_Ljava_lang_String_;

		/// <summary>
		/// Connector named by the getCardDataEntry Register attribute.
		/// </summary>
		static Delegate GetGetCardDataEntryHandler ()
		{
			// Builds the delegate on first request only.
			if (cb_getCardDataEntry_GetCardDataEntry_Ljava_lang_String_ == null)
				cb_getCardDataEntry_GetCardDataEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCardDataEntry));
			return cb_getCardDataEntry_GetCardDataEntry_Ljava_lang_String_;
		}

		/// <summary>
		/// Managed implementation behind Java's getCardDataEntry when a subclass overrides
		/// CardDataEntry.
		/// </summary>
		static IntPtr n_GetCardDataEntry (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new Java string made from the managed value becomes the method's return value.
			return JNIEnv.NewString (__this.CardDataEntry);
		}

		/// <summary>
		/// Cache for the setCardDataEntry callback delegate.
		/// </summary>
		static Delegate cb_setCardDataEntry_SetCardDataEntry_Ljava_lang_String__V;

		/// <summary>
		/// Connector that binds Java's setCardDataEntry to the n_ method below.
		/// </summary>
		static Delegate GetSetCardDataEntry_Ljava_lang_String_Handler ()
		{
			if (cb_setCardDataEntry_SetCardDataEntry_Ljava_lang_String__V == null)
				cb_setCardDataEntry_SetCardDataEntry_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCardDataEntry_Ljava_lang_String_));
			return cb_setCardDataEntry_SetCardDataEntry_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java string argument and assigns it through the managed CardDataEntry
		/// property.
		/// </summary>
		static void n_SetCardDataEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardDataEntry)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller keeps its reference; only the text is copied.
			var cardDataEntry = JNIEnv.GetString (native_cardDataEntry, JniHandleOwnership.DoNotTransfer);
			__this.CardDataEntry = cardDataEntry;
		}

		/// <summary>
		/// CardDataEntry is a String on the Java object; this binding performs no validation or
		/// conversion beyond the string copy.
		/// </summary>
		public virtual unsafe string CardDataEntry {
			[Register ("getCardDataEntry", "()Ljava/lang/String;", "GetGetCardDataEntryHandler")]
			get {
				// Key for the no-argument String getter getCardDataEntry.
				const string __id = "getCardDataEntry.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The caller receives a .NET string and has no JNI reference to clean up.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardDataEntry", "(Ljava/lang/String;)V", "GetSetCardDataEntry_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardDataEntry.(Ljava/lang/String;)V";
				// A new local reference is created for value, owned here until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// Invokes setCardDataEntry with the single argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference so repeated assignments do not pile up local
					// references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getCardEntryType, whose Java return type is the model class
		/// cn/nexgo/smartconnect/model/CardEntryType.
		/// </summary>
		static Delegate cb_getCardEntryType_GetCardEntryType_Lcn_nexgo_smartconnect_model_CardEntryType_;

		/// <summary>
		/// Connector for the CardEntryType getter.
		/// </summary>
		static Delegate GetGetCardEntryTypeHandler ()
		{
			if (cb_getCardEntryType_GetCardEntryType_Lcn_nexgo_smartconnect_model_CardEntryType_ == null)
				cb_getCardEntryType_GetCardEntryType_Lcn_nexgo_smartconnect_model_CardEntryType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCardEntryType));
			return cb_getCardEntryType_GetCardEntryType_Lcn_nexgo_smartconnect_model_CardEntryType_;
		}

		/// <summary>
		/// Returns the managed CardEntryType, possibly an override, to Java.
		/// </summary>
		static IntPtr n_GetCardEntryType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the object behind the managed
			// CardEntryType wrapper, instead of building a string.
			return JNIEnv.ToLocalJniHandle (__this.CardEntryType);
		}

		/// <summary>
		/// Cache for the setCardEntryType callback delegate.
		/// </summary>
		static Delegate cb_setCardEntryType_SetCardEntryType_Lcn_nexgo_smartconnect_model_CardEntryType__V;

		/// <summary>
		/// Connector for setCardEntryType; the long name repeats the JNI parameter type so it stays
		/// distinct from other setters.
		/// </summary>
		static Delegate GetSetCardEntryType_Lcn_nexgo_smartconnect_model_CardEntryType_Handler ()
		{
			if (cb_setCardEntryType_SetCardEntryType_Lcn_nexgo_smartconnect_model_CardEntryType__V == null)
				cb_setCardEntryType_SetCardEntryType_Lcn_nexgo_smartconnect_model_CardEntryType__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCardEntryType_Lcn_nexgo_smartconnect_model_CardEntryType_));
			return cb_setCardEntryType_SetCardEntryType_Lcn_nexgo_smartconnect_model_CardEntryType__V;
		}

		/// <summary>
		/// Java-to-managed path for setCardEntryType; native_cardEntryType is the object the Java
		/// caller passed.
		/// </summary>
		static void n_SetCardEntryType_Lcn_nexgo_smartconnect_model_CardEntryType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardEntryType)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates a CardEntryType wrapper for the incoming reference without taking
			// ownership of it.
			var cardEntryType = global::Java.Lang.Object.GetObject<CardEntryType> (native_cardEntryType, JniHandleOwnership.DoNotTransfer);
			// The assignment goes through the property, so a managed override of the setter runs.
			__this.CardEntryType = cardEntryType;
		}

		/// <summary>
		/// CardEntryType is a wrapped Java object rather than a string: reads return a managed
		/// wrapper, and writes pass the wrapper's handle through unchanged.
		/// </summary>
		public virtual unsafe CardEntryType CardEntryType {
			[Register ("getCardEntryType", "()Lcn/nexgo/smartconnect/model/CardEntryType;", "GetGetCardEntryTypeHandler")]
			get {
				// Signature ()Lcn/nexgo/smartconnect/model/CardEntryType;: no parameters, returns
				// that model class.
				const string __id = "getCardEntryType.()Lcn/nexgo/smartconnect/model/CardEntryType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference and takes over the local reference; a
				// Java null comes back as a null wrapper.
				return global::Java.Lang.Object.GetObject<CardEntryType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardEntryType", "(Lcn/nexgo/smartconnect/model/CardEntryType;)V", "GetSetCardEntryType_Lcn_nexgo_smartconnect_model_CardEntryType_Handler")]
			set {
				// Signature (Lcn/nexgo/smartconnect/model/CardEntryType;)V takes one CardEntryType
				// and returns nothing.
				const string __id = "setCardEntryType.(Lcn/nexgo/smartconnect/model/CardEntryType;)V";
				// No new reference is created for an object argument, so the finally only has to
				// keep value alive; there is nothing to delete.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Null becomes IntPtr.Zero, a Java null. Otherwise the wrapper's own handle is
					// passed directly.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until setCardEntryType returns, so its handle stays
					// valid for the whole call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed getCardIssuer calls.
		/// </summary>
		static Delegate cb_getCardIssuer_GetCardIssuer_Ljava_lang_String_;

		/// <summary>
		/// Connector named by the getCardIssuer Register attribute.
		/// </summary>
		static Delegate GetGetCardIssuerHandler ()
		{
			if (cb_getCardIssuer_GetCardIssuer_Ljava_lang_String_ == null)
				cb_getCardIssuer_GetCardIssuer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCardIssuer));
			return cb_getCardIssuer_GetCardIssuer_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed CardIssuer as a Java string when Java calls getCardIssuer on an
		/// overriding subclass.
		/// </summary>
		static IntPtr n_GetCardIssuer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CardIssuer);
		}

		/// <summary>
		/// Cache for the setCardIssuer callback delegate.
		/// </summary>
		static Delegate cb_setCardIssuer_SetCardIssuer_Ljava_lang_String__V;

		static Delegate GetSetCardIssuer_Ljava_lang_String_Handler ()
		{
			if (cb_setCardIssuer_SetCardIssuer_Ljava_lang_String__V == null)
				cb_setCardIssuer_SetCardIssuer_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCardIssuer_Ljava_lang_String_));
			return cb_setCardIssuer_SetCardIssuer_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java argument and forwards it to the managed CardIssuer setter.
		/// </summary>
		static void n_SetCardIssuer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardIssuer)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the text and leaves the caller's reference untouched.
			var cardIssuer = JNIEnv.GetString (native_cardIssuer, JniHandleOwnership.DoNotTransfer);
			__this.CardIssuer = cardIssuer;
		}

		/// <summary>
		/// CardIssuer is a String read and written through getCardIssuer and setCardIssuer.
		/// </summary>
		public virtual unsafe string CardIssuer {
			[Register ("getCardIssuer", "()Ljava/lang/String;", "GetGetCardIssuerHandler")]
			get {
				const string __id = "getCardIssuer.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference from Java is deleted once the string has been read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardIssuer", "(Ljava/lang/String;)V", "GetSetCardIssuer_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardIssuer.(Ljava/lang/String;)V";
				// New local reference for value, released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs whether or not setCardIssuer throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate cache for getCardNumber.
		/// </summary>
		static Delegate cb_getCardNumber_GetCardNumber_Ljava_lang_String_;

		/// <summary>
		/// Connector named in the getCardNumber Register attribute.
		/// </summary>
		static Delegate GetGetCardNumberHandler ()
		{
			if (cb_getCardNumber_GetCardNumber_Ljava_lang_String_ == null)
				cb_getCardNumber_GetCardNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCardNumber));
			return cb_getCardNumber_GetCardNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Java reaches this when getCardNumber is overridden by a managed subclass.
		/// </summary>
		static IntPtr n_GetCardNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed CardNumber goes back to Java as a newly created string reference.
			return JNIEnv.NewString (__this.CardNumber);
		}

		/// <summary>
		/// Cache for the setCardNumber callback delegate.
		/// </summary>
		static Delegate cb_setCardNumber_SetCardNumber_Ljava_lang_String__V;

		static Delegate GetSetCardNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setCardNumber_SetCardNumber_Ljava_lang_String__V == null)
				cb_setCardNumber_SetCardNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCardNumber_Ljava_lang_String_));
			return cb_setCardNumber_SetCardNumber_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the incoming Java string and assigns it through the managed CardNumber
		/// property.
		/// </summary>
		static void n_SetCardNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cardNumber = JNIEnv.GetString (native_cardNumber, JniHandleOwnership.DoNotTransfer);
			__this.CardNumber = cardNumber;
		}

		/// <summary>
		/// CardNumber is handled as an opaque Java String. This binding neither masks nor checks
		/// it; it only copies text across.
		/// </summary>
		public virtual unsafe string CardNumber {
			[Register ("getCardNumber", "()Ljava/lang/String;", "GetGetCardNumberHandler")]
			get {
				const string __id = "getCardNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the returned string and deletes its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardNumber", "(Ljava/lang/String;)V", "GetSetCardNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCardNumber.(Ljava/lang/String;)V";
				// Creates the Java string argument; it must be freed after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument reference after setCardNumber returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getCardProduct, which returns the model class
		/// cn/nexgo/smartconnect/model/CardProduct.
		/// </summary>
		static Delegate cb_getCardProduct_GetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_;

		/// <summary>
		/// Connector for the CardProduct getter.
		/// </summary>
		static Delegate GetGetCardProductHandler ()
		{
			if (cb_getCardProduct_GetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_ == null)
				cb_getCardProduct_GetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCardProduct));
			return cb_getCardProduct_GetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_;
		}

		/// <summary>
		/// Returns the managed CardProduct wrapper's Java object to the Java caller.
		/// </summary>
		static IntPtr n_GetCardProduct (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference for Java, as the CardEntryType
			// callback does.
			return JNIEnv.ToLocalJniHandle (__this.CardProduct);
		}

		/// <summary>
		/// Cache for the setCardProduct callback delegate.
		/// </summary>
		static Delegate cb_setCardProduct_SetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct__V;

		static Delegate GetSetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_Handler ()
		{
			if (cb_setCardProduct_SetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct__V == null)
				cb_setCardProduct_SetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_));
			return cb_setCardProduct_SetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct__V;
		}

		/// <summary>
		/// Wraps the incoming CardProduct reference without owning it and assigns it through the
		/// property.
		/// </summary>
		static void n_SetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardProduct)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject reuses or creates a managed CardProduct wrapper for the Java object.
			var cardProduct = global::Java.Lang.Object.GetObject<CardProduct> (native_cardProduct, JniHandleOwnership.DoNotTransfer);
			__this.CardProduct = cardProduct;
		}

		/// <summary>
		/// CardProduct is a wrapped Java object; the handle, not a copy of the object, is what
		/// crosses the boundary in each direction.
		/// </summary>
		public virtual unsafe CardProduct CardProduct {
			[Register ("getCardProduct", "()Lcn/nexgo/smartconnect/model/CardProduct;", "GetGetCardProductHandler")]
			get {
				const string __id = "getCardProduct.()Lcn/nexgo/smartconnect/model/CardProduct;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned wrapper takes over the local reference; a null Java result gives a
				// null wrapper.
				return global::Java.Lang.Object.GetObject<CardProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardProduct", "(Lcn/nexgo/smartconnect/model/CardProduct;)V", "GetSetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_Handler")]
			set {
				const string __id = "setCardProduct.(Lcn/nexgo/smartconnect/model/CardProduct;)V";
				// Object argument: nothing to delete afterwards, only a wrapper to keep alive.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is passed as a Java null; otherwise the existing handle is
					// passed.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Prevents the collector from releasing value's handle while setCardProduct is
					// still running.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCashbackAmount callbacks.
		/// </summary>
		static Delegate cb_getCashbackAmount_GetCashbackAmount_Ljava_lang_String_;

		/// <summary>
		/// Connector named by the getCashbackAmount Register attribute.
		/// </summary>
		static Delegate GetGetCashbackAmountHandler ()
		{
			if (cb_getCashbackAmount_GetCashbackAmount_Ljava_lang_String_ == null)
				cb_getCashbackAmount_GetCashbackAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCashbackAmount));
			return cb_getCashbackAmount_GetCashbackAmount_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed CashbackAmount to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetCashbackAmount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CashbackAmount);
		}

		/// <summary>
		/// Cache for the setCashbackAmount callback delegate.
		/// </summary>
		static Delegate cb_setCashbackAmount_SetCashbackAmount_Ljava_lang_String__V;

		static Delegate GetSetCashbackAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setCashbackAmount_SetCashbackAmount_Ljava_lang_String__V == null)
				cb_setCashbackAmount_SetCashbackAmount_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCashbackAmount_Ljava_lang_String_));
			return cb_setCashbackAmount_SetCashbackAmount_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java string argument and forwards it to the managed setter.
		/// </summary>
		static void n_SetCashbackAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cashbackAmount)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cashbackAmount = JNIEnv.GetString (native_cashbackAmount, JniHandleOwnership.DoNotTransfer);
			__this.CashbackAmount = cashbackAmount;
		}

		/// <summary>
		/// CashbackAmount, like Amount, is a String rather than a number, so formatting and parsing
		/// are left entirely to callers.
		/// </summary>
		public virtual unsafe string CashbackAmount {
			[Register ("getCashbackAmount", "()Ljava/lang/String;", "GetGetCashbackAmountHandler")]
			get {
				const string __id = "getCashbackAmount.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCashbackAmount", "(Ljava/lang/String;)V", "GetSetCashbackAmount_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCashbackAmount.(Ljava/lang/String;)V";
				// Local reference created for the argument and owned by this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released after setCashbackAmount, including when it throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getCurrencyCode.
		/// </summary>
		static Delegate cb_getCurrencyCode_GetCurrencyCode_Ljava_lang_String_;

		/// <summary>
		/// Connector for the CurrencyCode getter.
		/// </summary>
		static Delegate GetGetCurrencyCodeHandler ()
		{
			if (cb_getCurrencyCode_GetCurrencyCode_Ljava_lang_String_ == null)
				cb_getCurrencyCode_GetCurrencyCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrencyCode));
			return cb_getCurrencyCode_GetCurrencyCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Managed CurrencyCode returned to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetCurrencyCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrencyCode);
		}

		/// <summary>
		/// Cache for the setCurrencyCode callback delegate.
		/// </summary>
		static Delegate cb_setCurrencyCode_SetCurrencyCode_Ljava_lang_String__V;

		static Delegate GetSetCurrencyCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrencyCode_SetCurrencyCode_Ljava_lang_String__V == null)
				cb_setCurrencyCode_SetCurrencyCode_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCurrencyCode_Ljava_lang_String_));
			return cb_setCurrencyCode_SetCurrencyCode_Ljava_lang_String__V;
		}

		/// <summary>
		/// Copies the incoming Java string and assigns it through the managed CurrencyCode
		/// property.
		/// </summary>
		static void n_SetCurrencyCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currencyCode)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var currencyCode = JNIEnv.GetString (native_currencyCode, JniHandleOwnership.DoNotTransfer);
			__this.CurrencyCode = currencyCode;
		}

		/// <summary>
		/// CurrencyCode is passed through as a Java String, with no check of its length or content
		/// in this binding.
		/// </summary>
		public virtual unsafe string CurrencyCode {
			[Register ("getCurrencyCode", "()Ljava/lang/String;", "GetGetCurrencyCodeHandler")]
			get {
				const string __id = "getCurrencyCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and deletes the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCurrencyCode", "(Ljava/lang/String;)V", "GetSetCurrencyCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCurrencyCode.(Ljava/lang/String;)V";
				// The Java string for value is owned here until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument reference whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getDate.
		/// </summary>
		static Delegate cb_getDate_GetDate_Ljava_lang_String_;

		/// <summary>
		/// Connector named in the getDate Register attribute.
		/// </summary>
		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate_GetDate_Ljava_lang_String_ == null)
				cb_getDate_GetDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDate));
			return cb_getDate_GetDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed Date string to Java.
		/// </summary>
		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Date);
		}

		/// <summary>
		/// Cache for the setDate callback delegate.
		/// </summary>
		static Delegate cb_setDate_SetDate_Ljava_lang_String__V;

		static Delegate GetSetDate_Ljava_lang_String_Handler ()
		{
			if (cb_setDate_SetDate_Ljava_lang_String__V == null)
				cb_setDate_SetDate_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDate_Ljava_lang_String_));
			return cb_setDate_SetDate_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java argument and assigns it through the managed Date property.
		/// </summary>
		static void n_SetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var date = JNIEnv.GetString (native_date, JniHandleOwnership.DoNotTransfer);
			__this.Date = date;
		}

		/// <summary>
		/// Date is an opaque Java String, not a DateTime; no parsing or format check happens on
		/// either side of this binding.
		/// </summary>
		public virtual unsafe string Date {
			[Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler")]
			get {
				const string __id = "getDate.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the string and releases the local reference in one call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDate", "(Ljava/lang/String;)V", "GetSetDate_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDate.(Ljava/lang/String;)V";
				// Creates the Java string argument, freed below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps each assignment from leaving a local reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getEmvAid.
		/// </summary>
		static Delegate cb_getEmvAid_GetEmvAid_Ljava_lang_String_;

		/// <summary>
		/// Connector for the EmvAid getter.
		/// </summary>
		static Delegate GetGetEmvAidHandler ()
		{
			if (cb_getEmvAid_GetEmvAid_Ljava_lang_String_ == null)
				cb_getEmvAid_GetEmvAid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEmvAid));
			return cb_getEmvAid_GetEmvAid_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed EmvAid to Java as a fresh string reference.
		/// </summary>
		static IntPtr n_GetEmvAid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EmvAid);
		}

		/// <summary>
		/// Cache for the setEmvAid callback delegate.
		/// </summary>
		static Delegate cb_setEmvAid_SetEmvAid_Ljava_lang_String__V;

		static Delegate GetSetEmvAid_Ljava_lang_String_Handler ()
		{
			if (cb_setEmvAid_SetEmvAid_Ljava_lang_String__V == null)
				cb_setEmvAid_SetEmvAid_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetEmvAid_Ljava_lang_String_));
			return cb_setEmvAid_SetEmvAid_Ljava_lang_String__V;
		}

		/// <summary>
		/// Copies the Java string argument and assigns it through the managed EmvAid property.
		/// </summary>
		static void n_SetEmvAid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emvAid)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var emvAid = JNIEnv.GetString (native_emvAid, JniHandleOwnership.DoNotTransfer);
			__this.EmvAid = emvAid;
		}

		/// <summary>
		/// EmvAid is a String reached through getEmvAid and setEmvAid.
		/// </summary>
		public virtual unsafe string EmvAid {
			[Register ("getEmvAid", "()Ljava/lang/String;", "GetGetEmvAidHandler")]
			get {
				const string __id = "getEmvAid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference is deleted after the text is read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEmvAid", "(Ljava/lang/String;)V", "GetSetEmvAid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEmvAid.(Ljava/lang/String;)V";
				// Local reference for the argument, released in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed even when setEmvAid throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getEmvAppLable.
		/// </summary>
		static Delegate cb_getEmvAppLable_GetEmvAppLable_Ljava_lang_String_;

		/// <summary>
		/// Connector named by the getEmvAppLable Register attribute.
		/// </summary>
		static Delegate GetGetEmvAppLableHandler ()
		{
			if (cb_getEmvAppLable_GetEmvAppLable_Ljava_lang_String_ == null)
				cb_getEmvAppLable_GetEmvAppLable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEmvAppLable));
			return cb_getEmvAppLable_GetEmvAppLable_Ljava_lang_String_;
		}

		/// <summary>
		/// Managed EmvAppLable returned to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetEmvAppLable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EmvAppLable);
		}

		/// <summary>
		/// Cache for the setEmvAppLable callback delegate.
		/// </summary>
		static Delegate cb_setEmvAppLable_SetEmvAppLable_Ljava_lang_String__V;

		static Delegate GetSetEmvAppLable_Ljava_lang_String_Handler ()
		{
			if (cb_setEmvAppLable_SetEmvAppLable_Ljava_lang_String__V == null)
				cb_setEmvAppLable_SetEmvAppLable_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetEmvAppLable_Ljava_lang_String_));
			return cb_setEmvAppLable_SetEmvAppLable_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java argument and forwards it to the managed EmvAppLable setter.
		/// </summary>
		static void n_SetEmvAppLable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emvAppLable)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var emvAppLable = JNIEnv.GetString (native_emvAppLable, JniHandleOwnership.DoNotTransfer);
			__this.EmvAppLable = emvAppLable;
		}

		/// <summary>
		/// EmvAppLable is a String property. Its name must keep this exact spelling, because it is
		/// the Java method name that the __id keys look up.
		/// </summary>
		public virtual unsafe string EmvAppLable {
			[Register ("getEmvAppLable", "()Ljava/lang/String;", "GetGetEmvAppLableHandler")]
			get {
				// Any change to the name part of this key must match the Java method exactly, or
				// the lookup in _members fails.
				const string __id = "getEmvAppLable.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEmvAppLable", "(Ljava/lang/String;)V", "GetSetEmvAppLable_Ljava_lang_String_Handler")]
			set {
				const string __id = "setEmvAppLable.(Ljava/lang/String;)V";
				// Java string created for value, owned until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument reference after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getExternalTransactionID.
		/// </summary>
		static Delegate cb_getExternalTransactionID_GetExternalTransactionID_Ljava_lang_String_;

		/// <summary>
		/// Connector for the ExternalTransactionID getter.
		/// </summary>
		static Delegate GetGetExternalTransactionIDHandler ()
		{
			if (cb_getExternalTransactionID_GetExternalTransactionID_Ljava_lang_String_ == null)
				cb_getExternalTransactionID_GetExternalTransactionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetExternalTransactionID));
			return cb_getExternalTransactionID_GetExternalTransactionID_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed ExternalTransactionID to Java as a new string.
		/// </summary>
		static IntPtr n_GetExternalTransactionID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExternalTransactionID);
		}

		/// <summary>
		/// Cache for the setExternalTransactionID callback delegate.
		/// </summary>
		static Delegate cb_setExternalTransactionID_SetExternalTransactionID_Ljava_lang_String__V;

		static Delegate GetSetExternalTransactionID_Ljava_lang_String_Handler ()
		{
			if (cb_setExternalTransactionID_SetExternalTransactionID_Ljava_lang_String__V == null)
				cb_setExternalTransactionID_SetExternalTransactionID_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetExternalTransactionID_Ljava_lang_String_));
			return cb_setExternalTransactionID_SetExternalTransactionID_Ljava_lang_String__V;
		}

		/// <summary>
		/// Callback for setExternalTransactionID. Its parameter is named native_transactionID, but
		/// it carries the ExternalTransactionID value, which is assigned below.
		/// </summary>
		static void n_SetExternalTransactionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionID)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the text without taking the caller's reference.
			var transactionID = JNIEnv.GetString (native_transactionID, JniHandleOwnership.DoNotTransfer);
			__this.ExternalTransactionID = transactionID;
		}

		/// <summary>
		/// ExternalTransactionID is a String. It is a separate Java property from TrasanctionID
		/// further down, with its own getter and setter.
		/// </summary>
		public virtual unsafe string ExternalTransactionID {
			[Register ("getExternalTransactionID", "()Ljava/lang/String;", "GetGetExternalTransactionIDHandler")]
			get {
				const string __id = "getExternalTransactionID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and frees its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setExternalTransactionID", "(Ljava/lang/String;)V", "GetSetExternalTransactionID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setExternalTransactionID.(Ljava/lang/String;)V";
				// Argument reference created here and released below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released whether or not the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getInvoiceNumber.
		/// </summary>
		static Delegate cb_getInvoiceNumber_GetInvoiceNumber_Ljava_lang_String_;

		/// <summary>
		/// Connector named in the getInvoiceNumber Register attribute.
		/// </summary>
		static Delegate GetGetInvoiceNumberHandler ()
		{
			if (cb_getInvoiceNumber_GetInvoiceNumber_Ljava_lang_String_ == null)
				cb_getInvoiceNumber_GetInvoiceNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetInvoiceNumber));
			return cb_getInvoiceNumber_GetInvoiceNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Managed InvoiceNumber returned to Java as a string reference.
		/// </summary>
		static IntPtr n_GetInvoiceNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InvoiceNumber);
		}

		/// <summary>
		/// Cache for the setInvoiceNumber callback delegate.
		/// </summary>
		static Delegate cb_setInvoiceNumber_SetInvoiceNumber_Ljava_lang_String__V;

		static Delegate GetSetInvoiceNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setInvoiceNumber_SetInvoiceNumber_Ljava_lang_String__V == null)
				cb_setInvoiceNumber_SetInvoiceNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetInvoiceNumber_Ljava_lang_String_));
			return cb_setInvoiceNumber_SetInvoiceNumber_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java argument and assigns it through the managed InvoiceNumber property.
		/// </summary>
		static void n_SetInvoiceNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invoiceNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var invoiceNumber = JNIEnv.GetString (native_invoiceNumber, JniHandleOwnership.DoNotTransfer);
			__this.InvoiceNumber = invoiceNumber;
		}

		/// <summary>
		/// InvoiceNumber is a String, not an int, so any leading zeros survive the round trip
		/// unchanged.
		/// </summary>
		public virtual unsafe string InvoiceNumber {
			[Register ("getInvoiceNumber", "()Ljava/lang/String;", "GetGetInvoiceNumberHandler")]
			get {
				const string __id = "getInvoiceNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the Java string and deletes its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setInvoiceNumber", "(Ljava/lang/String;)V", "GetSetInvoiceNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setInvoiceNumber.(Ljava/lang/String;)V";
				// New local reference for value, freed in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument after setInvoiceNumber returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getMerchantID.
		/// </summary>
		static Delegate cb_getMerchantID_GetMerchantID_Ljava_lang_String_;

		/// <summary>
		/// Connector for the MerchantID getter.
		/// </summary>
		static Delegate GetGetMerchantIDHandler ()
		{
			if (cb_getMerchantID_GetMerchantID_Ljava_lang_String_ == null)
				cb_getMerchantID_GetMerchantID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMerchantID));
			return cb_getMerchantID_GetMerchantID_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed MerchantID to Java as a new string.
		/// </summary>
		static IntPtr n_GetMerchantID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MerchantID);
		}

		/// <summary>
		/// Cache for the setMerchantID callback delegate.
		/// </summary>
		static Delegate cb_setMerchantID_SetMerchantID_Ljava_lang_String__V;

		static Delegate GetSetMerchantID_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantID_SetMerchantID_Ljava_lang_String__V == null)
				cb_setMerchantID_SetMerchantID_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMerchantID_Ljava_lang_String_));
			return cb_setMerchantID_SetMerchantID_Ljava_lang_String__V;
		}

		/// <summary>
		/// Copies the incoming string and assigns it through the managed MerchantID property.
		/// </summary>
		static void n_SetMerchantID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantID)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var merchantID = JNIEnv.GetString (native_merchantID, JniHandleOwnership.DoNotTransfer);
			__this.MerchantID = merchantID;
		}

		/// <summary>
		/// MerchantID is a plain String. The richer merchant data sits in the separate MerchantInfo
		/// object property below.
		/// </summary>
		public virtual unsafe string MerchantID {
			[Register ("getMerchantID", "()Ljava/lang/String;", "GetGetMerchantIDHandler")]
			get {
				const string __id = "getMerchantID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and releases the returned reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMerchantID", "(Ljava/lang/String;)V", "GetSetMerchantID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMerchantID.(Ljava/lang/String;)V";
				// Local reference for the argument, owned here.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted after the call so no reference is left behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getMerchantInfo, which returns a
		/// cn/nexgo/smartconnect/model/MerchantInfoEntity.
		/// </summary>
		static Delegate cb_getMerchantInfo_GetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_;

		/// <summary>
		/// Connector for the MerchantInfo getter.
		/// </summary>
		static Delegate GetGetMerchantInfoHandler ()
		{
			if (cb_getMerchantInfo_GetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_ == null)
				cb_getMerchantInfo_GetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMerchantInfo));
			return cb_getMerchantInfo_GetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_;
		}

		/// <summary>
		/// Returns the managed MerchantInfo wrapper's Java object to the caller.
		/// </summary>
		static IntPtr n_GetMerchantInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference to the wrapped object for Java.
			return JNIEnv.ToLocalJniHandle (__this.MerchantInfo);
		}

		/// <summary>
		/// Cache for the setMerchantInfo callback delegate.
		/// </summary>
		static Delegate cb_setMerchantInfo_SetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity__V;

		static Delegate GetSetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_Handler ()
		{
			if (cb_setMerchantInfo_SetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity__V == null)
				cb_setMerchantInfo_SetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_));
			return cb_setMerchantInfo_SetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity__V;
		}

		/// <summary>
		/// Wraps the incoming MerchantInfoEntity reference without owning it and assigns it through
		/// the property.
		/// </summary>
		static void n_SetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reuses or creates the managed MerchantInfoEntity wrapper for this Java object.
			var merchantInfo = global::Java.Lang.Object.GetObject<MerchantInfoEntity> (native_merchantInfo, JniHandleOwnership.DoNotTransfer);
			__this.MerchantInfo = merchantInfo;
		}

		/// <summary>
		/// MerchantInfo is a wrapped MerchantInfoEntity object; reads and writes pass handles, so
		/// both sides refer to one Java object rather than to copies.
		/// </summary>
		public virtual unsafe MerchantInfoEntity MerchantInfo {
			[Register ("getMerchantInfo", "()Lcn/nexgo/smartconnect/model/MerchantInfoEntity;", "GetGetMerchantInfoHandler")]
			get {
				const string __id = "getMerchantInfo.()Lcn/nexgo/smartconnect/model/MerchantInfoEntity;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned wrapper owns the local reference; a Java null gives a null result.
				return global::Java.Lang.Object.GetObject<MerchantInfoEntity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMerchantInfo", "(Lcn/nexgo/smartconnect/model/MerchantInfoEntity;)V", "GetSetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_Handler")]
			set {
				const string __id = "setMerchantInfo.(Lcn/nexgo/smartconnect/model/MerchantInfoEntity;)V";
				// Object argument: no local reference is created, so only value has to be kept
				// alive.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Unlike the other object setters, value.Handle is read without a cast to
					// Java.Lang.Object; a null value is still sent as IntPtr.Zero.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until setMerchantInfo has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback cache for isPrintByPaymentApp; the trailing Z in the field name is the JNI code
		/// for boolean.
		/// </summary>
		static Delegate cb_isPrintByPaymentApp_IsPrintByPaymentApp_Z;

		/// <summary>
		/// Connector for the PrintByPaymentApp getter, named after the Java is-style method.
		/// </summary>
		static Delegate GetIsPrintByPaymentAppHandler ()
		{
			if (cb_isPrintByPaymentApp_IsPrintByPaymentApp_Z == null)
				cb_isPrintByPaymentApp_IsPrintByPaymentApp_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsPrintByPaymentApp));
			return cb_isPrintByPaymentApp_IsPrintByPaymentApp_Z;
		}

		/// <summary>
		/// Returns the managed PrintByPaymentApp value directly; booleans cross JNI by value, and
		/// no reference is created.
		/// </summary>
		static bool n_IsPrintByPaymentApp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrintByPaymentApp;
		}

		/// <summary>
		/// Cache for the setPrintByPaymentApp callback delegate.
		/// </summary>
		static Delegate cb_setPrintByPaymentApp_SetPrintByPaymentApp_Z_V;

		static Delegate GetSetPrintByPaymentApp_ZHandler ()
		{
			// Uses the _JniMarshal_PPZ_V shape: two pointers, one boolean argument, no result.
			if (cb_setPrintByPaymentApp_SetPrintByPaymentApp_Z_V == null)
				cb_setPrintByPaymentApp_SetPrintByPaymentApp_Z_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetPrintByPaymentApp_Z));
			return cb_setPrintByPaymentApp_SetPrintByPaymentApp_Z_V;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so there is nothing to convert or release before
		/// assigning it.
		/// </summary>
		static void n_SetPrintByPaymentApp_Z (IntPtr jnienv, IntPtr native__this, bool printByPaymentApp)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintByPaymentApp = printByPaymentApp;
		}

		/// <summary>
		/// PrintByPaymentApp is a primitive Java boolean, so unlike the object-valued members it
		/// can never be null.
		/// </summary>
		public virtual unsafe bool PrintByPaymentApp {
			// Bound to isPrintByPaymentApp with signature ()Z, the JNI form of a no-argument
			// method returning boolean.
			[Register ("isPrintByPaymentApp", "()Z", "GetIsPrintByPaymentAppHandler")]
			get {
				const string __id = "isPrintByPaymentApp.()Z";
				// InvokeVirtualBooleanMethod returns the value directly; there is no reference to
				// convert or delete.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Signature (Z)V: one boolean parameter, void return.
			[Register ("setPrintByPaymentApp", "(Z)V", "GetSetPrintByPaymentApp_ZHandler")]
			set {
				const string __id = "setPrintByPaymentApp.(Z)V";
				// No try/finally is needed, because a boolean argument creates no JNI reference.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Calls setPrintByPaymentApp on the Java instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for getReceiptNumber.
		/// </summary>
		static Delegate cb_getReceiptNumber_GetReceiptNumber_Ljava_lang_String_;

		/// <summary>
		/// Connector named by the getReceiptNumber Register attribute.
		/// </summary>
		static Delegate GetGetReceiptNumberHandler ()
		{
			if (cb_getReceiptNumber_GetReceiptNumber_Ljava_lang_String_ == null)
				cb_getReceiptNumber_GetReceiptNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetReceiptNumber));
			return cb_getReceiptNumber_GetReceiptNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed ReceiptNumber to Java as a new string.
		/// </summary>
		static IntPtr n_GetReceiptNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReceiptNumber);
		}

		/// <summary>
		/// Cache for the setReceiptNumber callback delegate.
		/// </summary>
		static Delegate cb_setReceiptNumber_SetReceiptNumber_Ljava_lang_String__V;

		static Delegate GetSetReceiptNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setReceiptNumber_SetReceiptNumber_Ljava_lang_String__V == null)
				cb_setReceiptNumber_SetReceiptNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetReceiptNumber_Ljava_lang_String_));
			return cb_setReceiptNumber_SetReceiptNumber_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java argument and assigns it through the managed ReceiptNumber property.
		/// </summary>
		static void n_SetReceiptNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiptNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var receiptNumber = JNIEnv.GetString (native_receiptNumber, JniHandleOwnership.DoNotTransfer);
			__this.ReceiptNumber = receiptNumber;
		}

		/// <summary>
		/// ReceiptNumber is a String held on the Java object.
		/// </summary>
		public virtual unsafe string ReceiptNumber {
			[Register ("getReceiptNumber", "()Ljava/lang/String;", "GetGetReceiptNumberHandler")]
			get {
				const string __id = "getReceiptNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and frees the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setReceiptNumber", "(Ljava/lang/String;)V", "GetSetReceiptNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setReceiptNumber.(Ljava/lang/String;)V";
				// Java copy of value, released after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in the finally block so failures do not leak it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getReferenceNumber.
		/// </summary>
		static Delegate cb_getReferenceNumber_GetReferenceNumber_Ljava_lang_String_;

		/// <summary>
		/// Connector for the ReferenceNumber getter.
		/// </summary>
		static Delegate GetGetReferenceNumberHandler ()
		{
			if (cb_getReferenceNumber_GetReferenceNumber_Ljava_lang_String_ == null)
				cb_getReferenceNumber_GetReferenceNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetReferenceNumber));
			return cb_getReferenceNumber_GetReferenceNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed ReferenceNumber to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetReferenceNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReferenceNumber);
		}

		/// <summary>
		/// Cache for the setReferenceNumber callback delegate.
		/// </summary>
		static Delegate cb_setReferenceNumber_SetReferenceNumber_Ljava_lang_String__V;

		static Delegate GetSetReferenceNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setReferenceNumber_SetReferenceNumber_Ljava_lang_String__V == null)
				cb_setReferenceNumber_SetReferenceNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetReferenceNumber_Ljava_lang_String_));
			return cb_setReferenceNumber_SetReferenceNumber_Ljava_lang_String__V;
		}

		/// <summary>
		/// Copies the incoming string and forwards it to the managed ReferenceNumber setter.
		/// </summary>
		static void n_SetReferenceNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_referenceNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var referenceNumber = JNIEnv.GetString (native_referenceNumber, JniHandleOwnership.DoNotTransfer);
			__this.ReferenceNumber = referenceNumber;
		}

		/// <summary>
		/// ReferenceNumber is a String read and written on the Java object at each access.
		/// </summary>
		public virtual unsafe string ReferenceNumber {
			[Register ("getReferenceNumber", "()Ljava/lang/String;", "GetGetReferenceNumberHandler")]
			get {
				const string __id = "getReferenceNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setReferenceNumber", "(Ljava/lang/String;)V", "GetSetReferenceNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setReferenceNumber.(Ljava/lang/String;)V";
				// Argument reference owned here until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed whether or not setReferenceNumber throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getResponseMessage.
		/// </summary>
		static Delegate cb_getResponseMessage_GetResponseMessage_Ljava_lang_String_;

		/// <summary>
		/// Connector named in the getResponseMessage Register attribute.
		/// </summary>
		static Delegate GetGetResponseMessageHandler ()
		{
			if (cb_getResponseMessage_GetResponseMessage_Ljava_lang_String_ == null)
				cb_getResponseMessage_GetResponseMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetResponseMessage));
			return cb_getResponseMessage_GetResponseMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed ResponseMessage to Java as a fresh string.
		/// </summary>
		static IntPtr n_GetResponseMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ResponseMessage);
		}

		/// <summary>
		/// Cache for the setResponseMessage callback delegate.
		/// </summary>
		static Delegate cb_setResponseMessage_SetResponseMessage_Ljava_lang_String__V;

		static Delegate GetSetResponseMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setResponseMessage_SetResponseMessage_Ljava_lang_String__V == null)
				cb_setResponseMessage_SetResponseMessage_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetResponseMessage_Ljava_lang_String_));
			return cb_setResponseMessage_SetResponseMessage_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java argument and assigns it through the managed ResponseMessage property.
		/// </summary>
		static void n_SetResponseMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseMessage)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var responseMessage = JNIEnv.GetString (native_responseMessage, JniHandleOwnership.DoNotTransfer);
			__this.ResponseMessage = responseMessage;
		}

		/// <summary>
		/// ResponseMessage is free text passed as a Java String, separate from the numeric Result
		/// below.
		/// </summary>
		public virtual unsafe string ResponseMessage {
			[Register ("getResponseMessage", "()Ljava/lang/String;", "GetGetResponseMessageHandler")]
			get {
				const string __id = "getResponseMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the string and deletes the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setResponseMessage", "(Ljava/lang/String;)V", "GetSetResponseMessage_Ljava_lang_String_Handler")]
			set {
				const string __id = "setResponseMessage.(Ljava/lang/String;)V";
				// Local reference for value, released below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released after the call in every case.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getResult_GetResult_I;

		/// <summary>
		/// Connector for the Result getter.
		/// </summary>
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult_GetResult_I == null)
				cb_getResult_GetResult_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetResult));
			return cb_getResult_GetResult_I;
		}

		/// <summary>
		/// Returns the managed Result as a plain int; no reference crosses the boundary.
		/// </summary>
		static int n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Result;
		}

		/// <summary>
		/// Cache for the setResult callback delegate.
		/// </summary>
		static Delegate cb_setResult_SetResult_I_V;

		static Delegate GetSetResult_IHandler ()
		{
			// _JniMarshal_PPI_V: two pointers, one int argument, no result.
			if (cb_setResult_SetResult_I_V == null)
				cb_setResult_SetResult_I_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetResult_I));
			return cb_setResult_SetResult_I_V;
		}

		/// <summary>
		/// The int arrives by value and is assigned through the property, reaching any managed
		/// override.
		/// </summary>
		static void n_SetResult_I (IntPtr jnienv, IntPtr native__this, int result)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Result = result;
		}

		/// <summary>
		/// Result is a Java int. This binding gives its values no meaning; they are passed through
		/// unchanged in both directions.
		/// </summary>
		public virtual unsafe int Result {
			// Signature ()I: no parameters, int result.
			[Register ("getResult", "()I", "GetGetResultHandler")]
			get {
				const string __id = "getResult.()I";
				// InvokeVirtualInt32Method returns the value directly, with no reference to
				// release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Signature (I)V: one int parameter, void return.
			[Register ("setResult", "(I)V", "GetSetResult_IHandler")]
			set {
				const string __id = "setResult.(I)V";
				// No try/finally, because an int argument creates no JNI reference.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Calls setResult on the Java instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for getSequenceNumber.
		/// </summary>
		static Delegate cb_getSequenceNumber_GetSequenceNumber_Ljava_lang_String_;

		/// <summary>
		/// Connector named by the getSequenceNumber Register attribute.
		/// </summary>
		static Delegate GetGetSequenceNumberHandler ()
		{
			if (cb_getSequenceNumber_GetSequenceNumber_Ljava_lang_String_ == null)
				cb_getSequenceNumber_GetSequenceNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSequenceNumber));
			return cb_getSequenceNumber_GetSequenceNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed SequenceNumber to Java as a new string.
		/// </summary>
		static IntPtr n_GetSequenceNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SequenceNumber);
		}

		/// <summary>
		/// Cache for the setSequenceNumber callback delegate.
		/// </summary>
		static Delegate cb_setSequenceNumber_SetSequenceNumber_Ljava_lang_String__V;

		static Delegate GetSetSequenceNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setSequenceNumber_SetSequenceNumber_Ljava_lang_String__V == null)
				cb_setSequenceNumber_SetSequenceNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSequenceNumber_Ljava_lang_String_));
			return cb_setSequenceNumber_SetSequenceNumber_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java argument and assigns it through the managed SequenceNumber property.
		/// </summary>
		static void n_SetSequenceNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sequenceNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sequenceNumber = JNIEnv.GetString (native_sequenceNumber, JniHandleOwnership.DoNotTransfer);
			__this.SequenceNumber = sequenceNumber;
		}

		/// <summary>
		/// SequenceNumber is a String, not an int, even though its name suggests a counter.
		/// </summary>
		public virtual unsafe string SequenceNumber {
			[Register ("getSequenceNumber", "()Ljava/lang/String;", "GetGetSequenceNumberHandler")]
			get {
				const string __id = "getSequenceNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and releases the returned reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSequenceNumber", "(Ljava/lang/String;)V", "GetSetSequenceNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSequenceNumber.(Ljava/lang/String;)V";
				// Java string for value, freed after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted even if setSequenceNumber throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getTerminalID.
		/// </summary>
		static Delegate cb_getTerminalID_GetTerminalID_Ljava_lang_String_;

		/// <summary>
		/// Connector for the TerminalID getter.
		/// </summary>
		static Delegate GetGetTerminalIDHandler ()
		{
			if (cb_getTerminalID_GetTerminalID_Ljava_lang_String_ == null)
				cb_getTerminalID_GetTerminalID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTerminalID));
			return cb_getTerminalID_GetTerminalID_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed TerminalID to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetTerminalID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TerminalID);
		}

		/// <summary>
		/// Cache for the setTerminalID callback delegate.
		/// </summary>
		static Delegate cb_setTerminalID_SetTerminalID_Ljava_lang_String__V;

		static Delegate GetSetTerminalID_Ljava_lang_String_Handler ()
		{
			if (cb_setTerminalID_SetTerminalID_Ljava_lang_String__V == null)
				cb_setTerminalID_SetTerminalID_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTerminalID_Ljava_lang_String_));
			return cb_setTerminalID_SetTerminalID_Ljava_lang_String__V;
		}

		/// <summary>
		/// Copies the incoming string and assigns it through the managed TerminalID property.
		/// </summary>
		static void n_SetTerminalID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_terminalID)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var terminalID = JNIEnv.GetString (native_terminalID, JniHandleOwnership.DoNotTransfer);
			__this.TerminalID = terminalID;
		}

		/// <summary>
		/// TerminalID is a String read from and written to the Java object on each access.
		/// </summary>
		public virtual unsafe string TerminalID {
			[Register ("getTerminalID", "()Ljava/lang/String;", "GetGetTerminalIDHandler")]
			get {
				const string __id = "getTerminalID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and frees its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTerminalID", "(Ljava/lang/String;)V", "GetSetTerminalID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTerminalID.(Ljava/lang/String;)V";
				// Local reference for the argument, owned here.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in the finally block.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getTime.
		/// </summary>
		static Delegate cb_getTime_GetTime_Ljava_lang_String_;

		/// <summary>
		/// Connector named in the getTime Register attribute.
		/// </summary>
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime_GetTime_Ljava_lang_String_ == null)
				cb_getTime_GetTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTime));
			return cb_getTime_GetTime_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed Time string to Java.
		/// </summary>
		static IntPtr n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Time);
		}

		/// <summary>
		/// Cache for the setTime callback delegate.
		/// </summary>
		static Delegate cb_setTime_SetTime_Ljava_lang_String__V;

		static Delegate GetSetTime_Ljava_lang_String_Handler ()
		{
			if (cb_setTime_SetTime_Ljava_lang_String__V == null)
				cb_setTime_SetTime_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTime_Ljava_lang_String_));
			return cb_setTime_SetTime_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java argument and forwards it to the managed Time setter.
		/// </summary>
		static void n_SetTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_time)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var time = JNIEnv.GetString (native_time, JniHandleOwnership.DoNotTransfer);
			__this.Time = time;
		}

		/// <summary>
		/// Time, like Date, is an opaque String; nothing here combines or parses the two.
		/// </summary>
		public virtual unsafe string Time {
			[Register ("getTime", "()Ljava/lang/String;", "GetGetTimeHandler")]
			get {
				const string __id = "getTime.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the string and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTime", "(Ljava/lang/String;)V", "GetSetTime_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTime.(Ljava/lang/String;)V";
				// Argument reference created here and deleted below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed whether the call succeeds or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getTipAmount.
		/// </summary>
		static Delegate cb_getTipAmount_GetTipAmount_Ljava_lang_String_;

		/// <summary>
		/// Connector for the TipAmount getter.
		/// </summary>
		static Delegate GetGetTipAmountHandler ()
		{
			if (cb_getTipAmount_GetTipAmount_Ljava_lang_String_ == null)
				cb_getTipAmount_GetTipAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTipAmount));
			return cb_getTipAmount_GetTipAmount_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed TipAmount to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetTipAmount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TipAmount);
		}

		/// <summary>
		/// Cache for the setTipAmount callback delegate.
		/// </summary>
		static Delegate cb_setTipAmount_SetTipAmount_Ljava_lang_String__V;

		static Delegate GetSetTipAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setTipAmount_SetTipAmount_Ljava_lang_String__V == null)
				cb_setTipAmount_SetTipAmount_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTipAmount_Ljava_lang_String_));
			return cb_setTipAmount_SetTipAmount_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java argument and assigns it through the managed TipAmount property.
		/// </summary>
		static void n_SetTipAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tipAmount)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tipAmount = JNIEnv.GetString (native_tipAmount, JniHandleOwnership.DoNotTransfer);
			__this.TipAmount = tipAmount;
		}

		/// <summary>
		/// TipAmount is a String like the other amounts; no arithmetic relates it to Amount in this
		/// class.
		/// </summary>
		public virtual unsafe string TipAmount {
			[Register ("getTipAmount", "()Ljava/lang/String;", "GetGetTipAmountHandler")]
			get {
				const string __id = "getTipAmount.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and deletes its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTipAmount", "(Ljava/lang/String;)V", "GetSetTipAmount_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTipAmount.(Ljava/lang/String;)V";
				// Local reference for value, released after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in every case.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getTotalCreditAmount.
		/// </summary>
		static Delegate cb_getTotalCreditAmount_GetTotalCreditAmount_Ljava_lang_String_;

		/// <summary>
		/// Connector named by the getTotalCreditAmount Register attribute.
		/// </summary>
		static Delegate GetGetTotalCreditAmountHandler ()
		{
			if (cb_getTotalCreditAmount_GetTotalCreditAmount_Ljava_lang_String_ == null)
				cb_getTotalCreditAmount_GetTotalCreditAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTotalCreditAmount));
			return cb_getTotalCreditAmount_GetTotalCreditAmount_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed TotalCreditAmount to Java as a new string.
		/// </summary>
		static IntPtr n_GetTotalCreditAmount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TotalCreditAmount);
		}

		/// <summary>
		/// Cache for the setTotalCreditAmount callback delegate.
		/// </summary>
		static Delegate cb_setTotalCreditAmount_SetTotalCreditAmount_Ljava_lang_String__V;

		static Delegate GetSetTotalCreditAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setTotalCreditAmount_SetTotalCreditAmount_Ljava_lang_String__V == null)
				cb_setTotalCreditAmount_SetTotalCreditAmount_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTotalCreditAmount_Ljava_lang_String_));
			return cb_setTotalCreditAmount_SetTotalCreditAmount_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java argument and assigns it through the managed TotalCreditAmount
		/// property.
		/// </summary>
		static void n_SetTotalCreditAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_totalCreditAmount)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var totalCreditAmount = JNIEnv.GetString (native_totalCreditAmount, JniHandleOwnership.DoNotTransfer);
			__this.TotalCreditAmount = totalCreditAmount;
		}

		/// <summary>
		/// TotalCreditAmount is a String. Its companion count, TotalCreditNum, is an int; the two
		/// are stored independently, and neither is checked against the other.
		/// </summary>
		public virtual unsafe string TotalCreditAmount {
			[Register ("getTotalCreditAmount", "()Ljava/lang/String;", "GetGetTotalCreditAmountHandler")]
			get {
				const string __id = "getTotalCreditAmount.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and frees the returned reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTotalCreditAmount", "(Ljava/lang/String;)V", "GetSetTotalCreditAmount_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTotalCreditAmount.(Ljava/lang/String;)V";
				// Java string for value, owned until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released after setTotalCreditAmount in every case.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getTotalCreditNum, an int getter.
		/// </summary>
		static Delegate cb_getTotalCreditNum_GetTotalCreditNum_I;

		/// <summary>
		/// Connector for the TotalCreditNum getter.
		/// </summary>
		static Delegate GetGetTotalCreditNumHandler ()
		{
			if (cb_getTotalCreditNum_GetTotalCreditNum_I == null)
				cb_getTotalCreditNum_GetTotalCreditNum_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetTotalCreditNum));
			return cb_getTotalCreditNum_GetTotalCreditNum_I;
		}

		/// <summary>
		/// Returns the managed count as a plain int.
		/// </summary>
		static int n_GetTotalCreditNum (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalCreditNum;
		}

		/// <summary>
		/// Cache for the setTotalCreditNum callback delegate.
		/// </summary>
		static Delegate cb_setTotalCreditNum_SetTotalCreditNum_I_V;

		static Delegate GetSetTotalCreditNum_IHandler ()
		{
			if (cb_setTotalCreditNum_SetTotalCreditNum_I_V == null)
				cb_setTotalCreditNum_SetTotalCreditNum_I_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetTotalCreditNum_I));
			return cb_setTotalCreditNum_SetTotalCreditNum_I_V;
		}

		/// <summary>
		/// Assigns the int received from Java through the managed property.
		/// </summary>
		static void n_SetTotalCreditNum_I (IntPtr jnienv, IntPtr native__this, int totalCreditNum)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TotalCreditNum = totalCreditNum;
		}

		/// <summary>
		/// TotalCreditNum is a Java int, so it is limited to the 32-bit signed range on both sides.
		/// </summary>
		public virtual unsafe int TotalCreditNum {
			[Register ("getTotalCreditNum", "()I", "GetGetTotalCreditNumHandler")]
			get {
				const string __id = "getTotalCreditNum.()I";
				// The int comes back directly, with nothing to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Signature (I)V: one int argument.
			[Register ("setTotalCreditNum", "(I)V", "GetSetTotalCreditNum_IHandler")]
			set {
				const string __id = "setTotalCreditNum.(I)V";
				// An int argument needs no reference and so no cleanup.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Calls setTotalCreditNum on the Java instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for getTotalDebitAmount.
		/// </summary>
		static Delegate cb_getTotalDebitAmount_GetTotalDebitAmount_Ljava_lang_String_;

		/// <summary>
		/// Connector named in the getTotalDebitAmount Register attribute.
		/// </summary>
		static Delegate GetGetTotalDebitAmountHandler ()
		{
			if (cb_getTotalDebitAmount_GetTotalDebitAmount_Ljava_lang_String_ == null)
				cb_getTotalDebitAmount_GetTotalDebitAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTotalDebitAmount));
			return cb_getTotalDebitAmount_GetTotalDebitAmount_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed TotalDebitAmount to Java as a new string.
		/// </summary>
		static IntPtr n_GetTotalDebitAmount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TotalDebitAmount);
		}

		/// <summary>
		/// Cache for the setTotalDebitAmount callback delegate.
		/// </summary>
		static Delegate cb_setTotalDebitAmount_SetTotalDebitAmount_Ljava_lang_String__V;

		static Delegate GetSetTotalDebitAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setTotalDebitAmount_SetTotalDebitAmount_Ljava_lang_String__V == null)
				cb_setTotalDebitAmount_SetTotalDebitAmount_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTotalDebitAmount_Ljava_lang_String_));
			return cb_setTotalDebitAmount_SetTotalDebitAmount_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java argument and assigns it through the managed TotalDebitAmount property.
		/// </summary>
		static void n_SetTotalDebitAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_totalDebitAmount)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var totalDebitAmount = JNIEnv.GetString (native_totalDebitAmount, JniHandleOwnership.DoNotTransfer);
			__this.TotalDebitAmount = totalDebitAmount;
		}

		/// <summary>
		/// TotalDebitAmount is a String; its count is kept separately in TotalDebitNum.
		/// </summary>
		public virtual unsafe string TotalDebitAmount {
			[Register ("getTotalDebitAmount", "()Ljava/lang/String;", "GetGetTotalDebitAmountHandler")]
			get {
				const string __id = "getTotalDebitAmount.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and deletes its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTotalDebitAmount", "(Ljava/lang/String;)V", "GetSetTotalDebitAmount_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTotalDebitAmount.(Ljava/lang/String;)V";
				// Local reference for value, released below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getTotalDebitNum, an int getter.
		/// </summary>
		static Delegate cb_getTotalDebitNum_GetTotalDebitNum_I;

		/// <summary>
		/// Connector for the TotalDebitNum getter.
		/// </summary>
		static Delegate GetGetTotalDebitNumHandler ()
		{
			if (cb_getTotalDebitNum_GetTotalDebitNum_I == null)
				cb_getTotalDebitNum_GetTotalDebitNum_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetTotalDebitNum));
			return cb_getTotalDebitNum_GetTotalDebitNum_I;
		}

		/// <summary>
		/// Returns the managed count directly as an int.
		/// </summary>
		static int n_GetTotalDebitNum (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalDebitNum;
		}

		/// <summary>
		/// Cache for the setTotalDebitNum callback delegate.
		/// </summary>
		static Delegate cb_setTotalDebitNum_SetTotalDebitNum_I_V;

		static Delegate GetSetTotalDebitNum_IHandler ()
		{
			if (cb_setTotalDebitNum_SetTotalDebitNum_I_V == null)
				cb_setTotalDebitNum_SetTotalDebitNum_I_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetTotalDebitNum_I));
			return cb_setTotalDebitNum_SetTotalDebitNum_I_V;
		}

		/// <summary>
		/// The int from Java is assigned through the managed property, reaching any override.
		/// </summary>
		static void n_SetTotalDebitNum_I (IntPtr jnienv, IntPtr native__this, int totalDebitNum)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TotalDebitNum = totalDebitNum;
		}

		/// <summary>
		/// TotalDebitNum is a Java int, handled by value on both sides.
		/// </summary>
		public virtual unsafe int TotalDebitNum {
			[Register ("getTotalDebitNum", "()I", "GetGetTotalDebitNumHandler")]
			get {
				const string __id = "getTotalDebitNum.()I";
				// No conversion or reference handling is needed for the int result.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Signature (I)V: one int argument, no result.
			[Register ("setTotalDebitNum", "(I)V", "GetSetTotalDebitNum_IHandler")]
			set {
				const string __id = "setTotalDebitNum.(I)V";
				// An int argument creates no reference, so there is no try/finally.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Calls setTotalDebitNum on the Java instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for getTraceNumber.
		/// </summary>
		static Delegate cb_getTraceNumber_GetTraceNumber_Ljava_lang_String_;

		/// <summary>
		/// Connector named by the getTraceNumber Register attribute.
		/// </summary>
		static Delegate GetGetTraceNumberHandler ()
		{
			if (cb_getTraceNumber_GetTraceNumber_Ljava_lang_String_ == null)
				cb_getTraceNumber_GetTraceNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTraceNumber));
			return cb_getTraceNumber_GetTraceNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed TraceNumber to Java as a new string.
		/// </summary>
		static IntPtr n_GetTraceNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TraceNumber);
		}

		/// <summary>
		/// Cache for the setTraceNumber callback delegate.
		/// </summary>
		static Delegate cb_setTraceNumber_SetTraceNumber_Ljava_lang_String__V;

		static Delegate GetSetTraceNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setTraceNumber_SetTraceNumber_Ljava_lang_String__V == null)
				cb_setTraceNumber_SetTraceNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTraceNumber_Ljava_lang_String_));
			return cb_setTraceNumber_SetTraceNumber_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java argument and assigns it through the managed TraceNumber property.
		/// </summary>
		static void n_SetTraceNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_traceNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var traceNumber = JNIEnv.GetString (native_traceNumber, JniHandleOwnership.DoNotTransfer);
			__this.TraceNumber = traceNumber;
		}

		/// <summary>
		/// TraceNumber is a String read and written on the Java object.
		/// </summary>
		public virtual unsafe string TraceNumber {
			[Register ("getTraceNumber", "()Ljava/lang/String;", "GetGetTraceNumberHandler")]
			get {
				const string __id = "getTraceNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and frees the returned reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTraceNumber", "(Ljava/lang/String;)V", "GetSetTraceNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTraceNumber.(Ljava/lang/String;)V";
				// Java string for value, owned here until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released after setTraceNumber in every case.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getTransacitonType, an int getter.
		/// </summary>
		static Delegate cb_getTransacitonType_GetTransacitonType_I;

		/// <summary>
		/// Connector for the TransacitonType getter.
		/// </summary>
		static Delegate GetGetTransacitonTypeHandler ()
		{
			if (cb_getTransacitonType_GetTransacitonType_I == null)
				cb_getTransacitonType_GetTransacitonType_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetTransacitonType));
			return cb_getTransacitonType_GetTransacitonType_I;
		}

		/// <summary>
		/// Returns the managed TransacitonType as a plain int.
		/// </summary>
		static int n_GetTransacitonType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TransacitonType;
		}

		/// <summary>
		/// Cache for the setTransacitonType callback delegate.
		/// </summary>
		static Delegate cb_setTransacitonType_SetTransacitonType_I_V;

		static Delegate GetSetTransacitonType_IHandler ()
		{
			if (cb_setTransacitonType_SetTransacitonType_I_V == null)
				cb_setTransacitonType_SetTransacitonType_I_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetTransacitonType_I));
			return cb_setTransacitonType_SetTransacitonType_I_V;
		}

		/// <summary>
		/// Assigns the int from Java through the managed property.
		/// </summary>
		static void n_SetTransacitonType_I (IntPtr jnienv, IntPtr native__this, int transacitonType)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TransacitonType = transacitonType;
		}

		/// <summary>
		/// TransacitonType is a Java int. No enum is applied here, so any int value passes in
		/// either direction, and the name must match the Java method spelling used in the keys.
		/// </summary>
		public virtual unsafe int TransacitonType {
			[Register ("getTransacitonType", "()I", "GetGetTransacitonTypeHandler")]
			get {
				const string __id = "getTransacitonType.()I";
				// Returns the int directly; there is no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Signature (I)V: one int argument.
			[Register ("setTransacitonType", "(I)V", "GetSetTransacitonType_IHandler")]
			set {
				const string __id = "setTransacitonType.(I)V";
				// No cleanup is needed, because an int argument creates no reference.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Calls setTransacitonType on the Java instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for getTrasanctionID.
		/// </summary>
		static Delegate cb_getTrasanctionID_GetTrasanctionID_Ljava_lang_String_;

		/// <summary>
		/// Connector named in the getTrasanctionID Register attribute.
		/// </summary>
		static Delegate GetGetTrasanctionIDHandler ()
		{
			if (cb_getTrasanctionID_GetTrasanctionID_Ljava_lang_String_ == null)
				cb_getTrasanctionID_GetTrasanctionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTrasanctionID));
			return cb_getTrasanctionID_GetTrasanctionID_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed TrasanctionID to Java as a new string.
		/// </summary>
		static IntPtr n_GetTrasanctionID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TrasanctionID);
		}

		/// <summary>
		/// Cache for the setTrasanctionID callback delegate.
		/// </summary>
		static Delegate cb_setTrasanctionID_SetTrasanctionID_Ljava_lang_String__V;

		static Delegate GetSetTrasanctionID_Ljava_lang_String_Handler ()
		{
			if (cb_setTrasanctionID_SetTrasanctionID_Ljava_lang_String__V == null)
				cb_setTrasanctionID_SetTrasanctionID_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTrasanctionID_Ljava_lang_String_));
			return cb_setTrasanctionID_SetTrasanctionID_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts the Java argument and assigns it through the managed TrasanctionID property.
		/// </summary>
		static void n_SetTrasanctionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trasanctionID)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var trasanctionID = JNIEnv.GetString (native_trasanctionID, JniHandleOwnership.DoNotTransfer);
			__this.TrasanctionID = trasanctionID;
		}

		/// <summary>
		/// TrasanctionID is a String distinct from ExternalTransactionID. Its spelling must stay as
		/// it is, because it forms the Java method names in the keys.
		/// </summary>
		public virtual unsafe string TrasanctionID {
			[Register ("getTrasanctionID", "()Ljava/lang/String;", "GetGetTrasanctionIDHandler")]
			get {
				const string __id = "getTrasanctionID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and deletes its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTrasanctionID", "(Ljava/lang/String;)V", "GetSetTrasanctionID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTrasanctionID.(Ljava/lang/String;)V";
				// Local reference for value, released below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted whether or not setTrasanctionID throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for describeContents, one of the methods this class provides for
		/// IParcelable.
		/// </summary>
		static Delegate cb_describeContents_DescribeContents_I;

		/// <summary>
		/// Connector for DescribeContents; the runtime binds Java's describeContents through it
		/// when a subclass overrides the method.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents_DescribeContents_I == null)
				cb_describeContents_DescribeContents_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
			return cb_describeContents_DescribeContents_I;
		}

		/// <summary>
		/// Returns the managed DescribeContents result, possibly an override, to Java as an int.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		/// <summary>
		/// Bound to describeContents with signature ()I.
		/// </summary>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Returns whatever int the Java describeContents reports; this wrapper adds no flags
			// of its own.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Callback cache for isPinOk, whose result is a java.lang.Boolean object rather than a
		/// primitive boolean.
		/// </summary>
		static Delegate cb_isPinOk_IsPinOk_Ljava_lang_Boolean_;

		/// <summary>
		/// Connector for IsPinOk. It uses the object-result shape because the Java return type is a
		/// reference.
		/// </summary>
		static Delegate GetIsPinOkHandler ()
		{
			if (cb_isPinOk_IsPinOk_Ljava_lang_Boolean_ == null)
				cb_isPinOk_IsPinOk_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_IsPinOk));
			return cb_isPinOk_IsPinOk_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Returns the managed IsPinOk result to Java as a new local reference to the Boolean
		/// object.
		/// </summary>
		static IntPtr n_IsPinOk (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle is used instead of returning a bool, because Java expects a
			// java.lang.Boolean reference here.
			return JNIEnv.ToLocalJniHandle (__this.IsPinOk ());
		}

		/// <summary>
		/// Exposed as the methods IsPinOk and SetPinOk rather than a property, with signature
		/// ()Ljava/lang/Boolean;.
		/// </summary>
		[Register ("isPinOk", "()Ljava/lang/Boolean;", "GetIsPinOkHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsPinOk ()
		{
			const string __id = "isPinOk.()Ljava/lang/Boolean;";
			// Calls isPinOk and gets a local reference to a Boolean object, or a null reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the result as Java.Lang.Boolean and takes over the local reference. A null
			// from Java gives null, so callers must check before reading its value.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for readFromParcel.
		/// </summary>
		static Delegate cb_readFromParcel_ReadFromParcel_Landroid_os_Parcel__V;

		/// <summary>
		/// Connector for ReadFromParcel.
		/// </summary>
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_ReadFromParcel_Landroid_os_Parcel__V == null)
				cb_readFromParcel_ReadFromParcel_Landroid_os_Parcel__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ReadFromParcel_Landroid_os_Parcel_));
			return cb_readFromParcel_ReadFromParcel_Landroid_os_Parcel__V;
		}

		/// <summary>
		/// Wraps the parcel passed from Java, without owning it, and calls the managed
		/// ReadFromParcel.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reply)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject reuses or creates the Parcel wrapper for the incoming reference.
			var reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (reply);
		}

		/// <summary>
		/// Bound to readFromParcel with signature (Landroid/os/Parcel;)V. Unlike the Parcel
		/// constructor, it fills this existing Java instance rather than creating a new one.
		/// </summary>
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel reply)
		{
			const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
			// Object argument: the finally only keeps reply alive, because no reference is
			// created.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null parcel is sent as a Java null; otherwise the wrapper's handle is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((reply == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
				// Calls readFromParcel on the Java instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until readFromParcel has returned.
				global::System.GC.KeepAlive (reply);
			}
		}

		/// <summary>
		/// Callback cache for setPinOk, which takes a java.lang.Boolean object.
		/// </summary>
		static Delegate cb_setPinOk_SetPinOk_Ljava_lang_Boolean__V;

		/// <summary>
		/// Connector for SetPinOk.
		/// </summary>
		static Delegate GetSetPinOk_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setPinOk_SetPinOk_Ljava_lang_Boolean__V == null)
				cb_setPinOk_SetPinOk_Ljava_lang_Boolean__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPinOk_Ljava_lang_Boolean_));
			return cb_setPinOk_SetPinOk_Ljava_lang_Boolean__V;
		}

		/// <summary>
		/// Wraps the incoming Boolean reference, which may be a Java null, and passes it to the
		/// managed SetPinOk.
		/// </summary>
		static void n_SetPinOk_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pinOk)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject gives null for a null reference, so the null reaches the managed method
			// unchanged.
			var pinOk = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_pinOk, JniHandleOwnership.DoNotTransfer);
			__this.SetPinOk (pinOk);
		}

		/// <summary>
		/// Bound to setPinOk with signature (Ljava/lang/Boolean;)V; the object parameter lets
		/// callers pass null as well as true or false.
		/// </summary>
		[Register ("setPinOk", "(Ljava/lang/Boolean;)V", "GetSetPinOk_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetPinOk (global::Java.Lang.Boolean pinOk)
		{
			const string __id = "setPinOk.(Ljava/lang/Boolean;)V";
			// No reference is created here, so the finally only keeps pinOk alive.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null pinOk is sent as IntPtr.Zero, a Java null, which is distinct from Boolean
				// false.
				__args [0] = new global::Java.Interop.JniArgumentValue ((pinOk == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pinOk).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Boolean wrapper alive until setPinOk has returned.
				global::System.GC.KeepAlive (pinOk);
			}
		}

		/// <summary>
		/// Callback cache for writeToParcel, the IParcelable method that serializes the object.
		/// </summary>
		static Delegate cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;

		/// <summary>
		/// Connector for WriteToParcel; _JniMarshal_PPLI_V is two pointers, one object, one int,
		/// and no result.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V == null)
				cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;
		}

		/// <summary>
		/// Java-to-managed path for writeToParcel; native_flags arrives as a raw int.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<TransactionResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the destination parcel without owning its reference.
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// Casts the int to ParcelableWriteFlags. C# enums accept values with no named member,
			// so unknown bits pass through unchanged; Android's PARCELABLE_WRITE_RETURN_VALUE, 1,
			// arrives as ParcelableWriteFlags.ReturnValue.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			// Calls the managed WriteToParcel, which a subclass may override.
			__this.WriteToParcel (dest, flags);
		}

		/// <summary>
		/// Bound to writeToParcel with signature (Landroid/os/Parcel;I)V: one Parcel and one int.
		/// The GeneratedEnum attribute marks flags as an int on the Java side.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				// Two stack slots: the destination parcel and the flags value.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null destination is sent as a Java null; otherwise the parcel's handle is
				// passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The enum is converted back to its int value, the form the Java method expects.
				__args [1] = new global::Java.Interop.JniArgumentValue ((int) flags);
				// Calls writeToParcel on the Java instance, which writes its own fields into dest.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only dest needs keeping alive, because flags is passed by value.
				global::System.GC.KeepAlive (dest);
			}
		}
	}
}
