/*
 * Wraps a Java parcelable result record so C# code can read and write its fields, and every
 * property and method forwards through JNI to the Java instance. Field values are not stored on
 * the C# side. Each Java accessor has two members in this type. The public virtual member calls
 * Java by method name and signature through the shared _members table. A static n_ callback,
 * reached through a lazily cached delegate, lets Java call back into a C# subclass override.
 * Strings are copied across as new Java strings and their local references are freed. Object
 * values pass their existing handles and are kept alive during the call. The parcel methods, the
 * Parcel constructor and the CREATOR field carry the record through Android's Parcel
 * serialization.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CN.Nexgo.Smartconnect.Model
{
	/// <summary>
	/// DoNotGenerateAcw tells the build not to emit a Java wrapper class, because the Java class
	/// named here already exists. That JNI class name is also the key _members uses for every
	/// method lookup.
	/// </summary>
	[global::Android.Runtime.Register ("cn/nexgo/smartconnect/model/InquireResultEntity", DoNotGenerateAcw=true)]
	public class InquireResultEntity : global::Java.Lang.Object, global::Android.OS.IParcelable
	{
		/// <summary>
		/// Delegate cache for the Java getAmount callback. It stays null until the handler below
		/// first runs, and the same delegate is then reused for the life of the process.
		/// </summary>
		static Delegate? cb_getAmount_GetAmount_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Amount getter names this handler. The runtime calls it
		/// when a C# subclass overrides Amount, so that Java's getAmount reaches the override. No
		/// lock is taken: two first callers may each build a delegate, and either one behaves the
		/// same.
		/// </summary>
		static Delegate GetGetAmountHandler ()
		{
			if (cb_getAmount_GetAmount_Ljava_lang_String_ is null)
				cb_getAmount_GetAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetAmount);
			return cb_getAmount_GetAmount_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here through the cached delegate. native__this is borrowed from the caller,
		/// so DoNotTransfer leaves its reference untouched. The override's string goes back as a
		/// fresh Java string reference.
		/// </summary>
		static IntPtr n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Amount);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setAmount, filled on first use by the handler below and kept from
		/// then on.
		/// </summary>
		static Delegate? cb_setAmount_SetAmount_Ljava_lang_String__V;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the getter handler. The _JniMarshal_PPL_V cast describes
		/// environment, receiver and one reference argument, with no return value.
		/// </summary>
		static Delegate GetSetAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setAmount_SetAmount_Ljava_lang_String__V is null)
				cb_setAmount_SetAmount_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetAmount_Ljava_lang_String_);
			return cb_setAmount_SetAmount_Ljava_lang_String__V;
		}

		/// <summary>
		/// This is the Java-to-C# path for setAmount. Both handles are borrowed, so the argument is
		/// copied out with DoNotTransfer and the caller's reference stays valid.
		/// </summary>
		static void n_SetAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_amount)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null arrives here as a C# null and is passed on unchanged to the property.
			string? amount = JNIEnv.GetString (native_amount, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property means a C# override of the setter runs, which
			// in turn may call the base setter back into Java.
			__this.Amount = amount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read and each write goes straight to the Java object. Two reads can therefore
		/// differ if Java code changed the field in between. Amounts travel as text, so no numeric
		/// parsing or rounding happens here.
		/// </summary>
		public virtual unsafe string? Amount {
			[global::Android.Runtime.Register ("getAmount", "()Ljava/lang/String;", "GetGetAmountHandler")]
			get {
				// The id joins the Java method name and its JNI signature. _members resolves it to
				// a method ID on first use and caches that ID.
				const string __id = "getAmount.()Ljava/lang/String;";
				// Virtual invocation dispatches to a Java subclass override of getAmount if one
				// exists. Null is passed because the method takes no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetString. GetString
				// copies the characters into a C# string and releases the reference, and a Java
				// null yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAmount", "(Ljava/lang/String;)V", "GetSetAmount_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string local reference for value. It has to be freed below,
				// because the per-thread table of local references is limited in size.
				IntPtr native_amount = JNIEnv.NewString (value);
				try {
					// One-slot argument array on the stack. The unsafe modifier on the property
					// exists for this pointer, and the memory is gone once the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_amount);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAmount.(Ljava/lang/String;)V", this, __args);
				} finally {
					// This runs in finally so the reference is released even when setAmount throws
					// on the Java side and the failure surfaces as a C# exception.
					JNIEnv.DeleteLocalRef (native_amount);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getApprovedCode, built the same lazy way as the Amount pair.
		/// </summary>
		static Delegate? cb_getApprovedCode_GetApprovedCode_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this while registering native methods for a C# subclass; user code
		/// does not call it.
		/// </summary>
		static Delegate GetGetApprovedCodeHandler ()
		{
			if (cb_getApprovedCode_GetApprovedCode_Ljava_lang_String_ is null)
				cb_getApprovedCode_GetApprovedCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetApprovedCode);
			return cb_getApprovedCode_GetApprovedCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads ApprovedCode on the C# peer and converts the result to a new Java string. For an
		/// override, this runs the override's code.
		/// </summary>
		static IntPtr n_GetApprovedCode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ApprovedCode);
		}
#pragma warning restore 0169

		static Delegate? cb_setApprovedCode_SetApprovedCode_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetApprovedCode_Ljava_lang_String_Handler ()
		{
			if (cb_setApprovedCode_SetApprovedCode_Ljava_lang_String__V is null)
				cb_setApprovedCode_SetApprovedCode_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetApprovedCode_Ljava_lang_String_);
			return cb_setApprovedCode_SetApprovedCode_Ljava_lang_String__V;
		}

		/// <summary>
		/// Copies the incoming Java string and assigns it through the property, so an overriding
		/// setter sees the value.
		/// </summary>
		static void n_SetApprovedCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_approvedCode)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? approvedCode = JNIEnv.GetString (native_approvedCode, JniHandleOwnership.DoNotTransfer);
			__this.ApprovedCode = approvedCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getApprovedCode and setApprovedCode. Null maps to Java null in both
		/// directions.
		/// </summary>
		public virtual unsafe string? ApprovedCode {
			[global::Android.Runtime.Register ("getApprovedCode", "()Ljava/lang/String;", "GetGetApprovedCodeHandler")]
			get {
				const string __id = "getApprovedCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the returned reference moves into GetString, so the getter leaves
				// no reference behind.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setApprovedCode", "(Ljava/lang/String;)V", "GetSetApprovedCode_Ljava_lang_String_Handler")]
			set {
				// This is allocated before the try block: if NewString itself fails, there is
				// nothing to release.
				IntPtr native_approvedCode = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_approvedCode);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setApprovedCode.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Balances the NewString above exactly once per assignment.
					JNIEnv.DeleteLocalRef (native_approvedCode);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getBatchNumber; it is null until the first registration request.
		/// </summary>
		static Delegate? cb_getBatchNumber_GetBatchNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetBatchNumberHandler ()
		{
			if (cb_getBatchNumber_GetBatchNumber_Ljava_lang_String_ is null)
				cb_getBatchNumber_GetBatchNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetBatchNumber);
			return cb_getBatchNumber_GetBatchNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// The callback shape is two pointers in (JNI environment and receiver) and one reference
		/// out, matching the _JniMarshal_PP_L cast in the handler.
		/// </summary>
		static IntPtr n_GetBatchNumber (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BatchNumber);
		}
#pragma warning restore 0169

		static Delegate? cb_setBatchNumber_SetBatchNumber_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetBatchNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setBatchNumber_SetBatchNumber_Ljava_lang_String__V is null)
				cb_setBatchNumber_SetBatchNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetBatchNumber_Ljava_lang_String_);
			return cb_setBatchNumber_SetBatchNumber_Ljava_lang_String__V;
		}

		/// <summary>
		/// The setter callback takes environment, receiver and one string reference and returns
		/// nothing, matching _JniMarshal_PPL_V.
		/// </summary>
		static void n_SetBatchNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_batchNumber)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? batchNumber = JNIEnv.GetString (native_batchNumber, JniHandleOwnership.DoNotTransfer);
			__this.BatchNumber = batchNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getBatchNumber and setBatchNumber. It is virtual so C# subclasses can
		/// override it and still be called from Java.
		/// </summary>
		public virtual unsafe string? BatchNumber {
			[global::Android.Runtime.Register ("getBatchNumber", "()Ljava/lang/String;", "GetGetBatchNumberHandler")]
			get {
				const string __id = "getBatchNumber.()Ljava/lang/String;";
				// __rm holds a JNI local reference until GetString on the next line consumes it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBatchNumber", "(Ljava/lang/String;)V", "GetSetBatchNumber_Ljava_lang_String_Handler")]
			set {
				IntPtr native_batchNumber = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_batchNumber);
					// The literal id must match the signature in the Register attribute character
					// for character, or method lookup fails at run time.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setBatchNumber.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_batchNumber);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCardDataEntry. After the first call, the null check below always
		/// finds the delegate already built.
		/// </summary>
		static Delegate? cb_getCardDataEntry_GetCardDataEntry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCardDataEntryHandler ()
		{
			if (cb_getCardDataEntry_GetCardDataEntry_Ljava_lang_String_ is null)
				cb_getCardDataEntry_GetCardDataEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetCardDataEntry);
			return cb_getCardDataEntry_GetCardDataEntry_Ljava_lang_String_;
		}

		/// <summary>
		/// The C# property value is converted with NewString; the Java caller receives and owns the
		/// new local reference.
		/// </summary>
		static IntPtr n_GetCardDataEntry (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CardDataEntry);
		}
#pragma warning restore 0169

		static Delegate? cb_setCardDataEntry_SetCardDataEntry_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetCardDataEntry_Ljava_lang_String_Handler ()
		{
			if (cb_setCardDataEntry_SetCardDataEntry_Ljava_lang_String__V is null)
				cb_setCardDataEntry_SetCardDataEntry_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetCardDataEntry_Ljava_lang_String_);
			return cb_setCardDataEntry_SetCardDataEntry_Ljava_lang_String__V;
		}

		static void n_SetCardDataEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardDataEntry)
		{
			// Both references are borrowed from Java. The wrapper lookup and the string copy
			// therefore take no ownership.
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? cardDataEntry = JNIEnv.GetString (native_cardDataEntry, JniHandleOwnership.DoNotTransfer);
			__this.CardDataEntry = cardDataEntry;
		}
#pragma warning restore 0169

		/// <summary>
		/// Text property backed by Java getCardDataEntry and setCardDataEntry. No validation or
		/// formatting of the value happens on the C# side.
		/// </summary>
		public virtual unsafe string? CardDataEntry {
			[global::Android.Runtime.Register ("getCardDataEntry", "()Ljava/lang/String;", "GetGetCardDataEntryHandler")]
			get {
				const string __id = "getCardDataEntry.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardDataEntry", "(Ljava/lang/String;)V", "GetSetCardDataEntry_Ljava_lang_String_Handler")]
			set {
				// A new Java string is created on each assignment, even when the value equals the
				// current one.
				IntPtr native_cardDataEntry = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_cardDataEntry);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCardDataEntry.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Freed right after the call; the Java object keeps its own reference if it
					// stores the string.
					JNIEnv.DeleteLocalRef (native_cardDataEntry);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCardIssuer, set once and never cleared.
		/// </summary>
		static Delegate? cb_getCardIssuer_GetCardIssuer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCardIssuerHandler ()
		{
			if (cb_getCardIssuer_GetCardIssuer_Ljava_lang_String_ is null)
				cb_getCardIssuer_GetCardIssuer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetCardIssuer);
			return cb_getCardIssuer_GetCardIssuer_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the issuer text of the C# peer as a new Java string reference.
		/// </summary>
		static IntPtr n_GetCardIssuer (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CardIssuer);
		}
#pragma warning restore 0169

		static Delegate? cb_setCardIssuer_SetCardIssuer_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetCardIssuer_Ljava_lang_String_Handler ()
		{
			if (cb_setCardIssuer_SetCardIssuer_Ljava_lang_String__V is null)
				cb_setCardIssuer_SetCardIssuer_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetCardIssuer_Ljava_lang_String_);
			return cb_setCardIssuer_SetCardIssuer_Ljava_lang_String__V;
		}

		static void n_SetCardIssuer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardIssuer)
		{
			// The receiver lookup ends with the null-forgiving operator: it expects native__this
			// to map to an instance of this type.
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? cardIssuer = JNIEnv.GetString (native_cardIssuer, JniHandleOwnership.DoNotTransfer);
			__this.CardIssuer = cardIssuer;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getCardIssuer and setCardIssuer. Reads always go to Java, and nothing is
		/// cached here.
		/// </summary>
		public virtual unsafe string? CardIssuer {
			[global::Android.Runtime.Register ("getCardIssuer", "()Ljava/lang/String;", "GetGetCardIssuerHandler")]
			get {
				const string __id = "getCardIssuer.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardIssuer", "(Ljava/lang/String;)V", "GetSetCardIssuer_Ljava_lang_String_Handler")]
			set {
				// Each set allocates one local reference and frees it in finally, keeping the
				// local reference count steady across repeated assignments.
				IntPtr native_cardIssuer = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_cardIssuer);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCardIssuer.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_cardIssuer);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCardNumber, used only when a C# subclass overrides CardNumber.
		/// </summary>
		static Delegate? cb_getCardNumber_GetCardNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCardNumberHandler ()
		{
			if (cb_getCardNumber_GetCardNumber_Ljava_lang_String_ is null)
				cb_getCardNumber_GetCardNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetCardNumber);
			return cb_getCardNumber_GetCardNumber_Ljava_lang_String_;
		}

		static IntPtr n_GetCardNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the overriding property's string into a Java string for the Java caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CardNumber);
		}
#pragma warning restore 0169

		static Delegate? cb_setCardNumber_SetCardNumber_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetCardNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setCardNumber_SetCardNumber_Ljava_lang_String__V is null)
				cb_setCardNumber_SetCardNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetCardNumber_Ljava_lang_String_);
			return cb_setCardNumber_SetCardNumber_Ljava_lang_String__V;
		}

		static void n_SetCardNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardNumber)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument into a C# string; the Java string itself stays owned by the
			// caller.
			string? cardNumber = JNIEnv.GetString (native_cardNumber, JniHandleOwnership.DoNotTransfer);
			__this.CardNumber = cardNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getCardNumber and setCardNumber. The value stays a plain string, and no
		/// masking or checking is applied here.
		/// </summary>
		public virtual unsafe string? CardNumber {
			[global::Android.Runtime.Register ("getCardNumber", "()Ljava/lang/String;", "GetGetCardNumberHandler")]
			get {
				const string __id = "getCardNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardNumber", "(Ljava/lang/String;)V", "GetSetCardNumber_Ljava_lang_String_Handler")]
			set {
				// An empty string produces an empty Java string, while null produces Java null.
				IntPtr native_cardNumber = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_cardNumber);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCardNumber.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_cardNumber);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCardProduct, whose value is a bound CardProduct object rather than
		/// a string.
		/// </summary>
		static Delegate? cb_getCardProduct_GetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_;
#pragma warning disable 0169
		static Delegate GetGetCardProductHandler ()
		{
			if (cb_getCardProduct_GetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_ is null)
				cb_getCardProduct_GetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetCardProduct);
			return cb_getCardProduct_GetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_;
		}

		static IntPtr n_GetCardProduct (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle returns a new local reference to the Java object behind the
			// override's CardProduct value, or a null handle when that value is null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CardProduct);
		}
#pragma warning restore 0169

		static Delegate? cb_setCardProduct_SetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct__V;
#pragma warning disable 0169
		static Delegate GetSetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_Handler ()
		{
			if (cb_setCardProduct_SetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct__V is null)
				cb_setCardProduct_SetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_);
			return cb_setCardProduct_SetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct__V;
		}

		static void n_SetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cardProduct)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject with DoNotTransfer finds or creates a C# wrapper for the Java argument
			// without taking over the caller's reference. A null handle gives null.
			global::CN.Nexgo.Smartconnect.Model.CardProduct? cardProduct = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (native_cardProduct, JniHandleOwnership.DoNotTransfer);
			__this.CardProduct = cardProduct;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the string properties, values cross as object references and no copy is made. C#
		/// and Java therefore share the same Java CardProduct instance, and changes through one
		/// side show on the other.
		/// </summary>
		public virtual unsafe global::CN.Nexgo.Smartconnect.Model.CardProduct? CardProduct {
			[global::Android.Runtime.Register ("getCardProduct", "()Lcn/nexgo/smartconnect/model/CardProduct;", "GetGetCardProductHandler")]
			get {
				const string __id = "getCardProduct.()Lcn/nexgo/smartconnect/model/CardProduct;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take ownership of the returned reference. It
				// reuses an existing C# peer when one is registered for that Java object.
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCardProduct", "(Lcn/nexgo/smartconnect/model/CardProduct;)V", "GetSetCardProduct_Lcn_nexgo_smartconnect_model_CardProduct_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value sends a null handle, so setCardProduct receives Java null.
					// Otherwise the existing handle of value is passed, and no new reference is
					// created.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCardProduct.(Lcn/nexgo/smartconnect/model/CardProduct;)V", this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so its handle cannot be
					// released by collection or finalization in the middle of the call. No
					// DeleteLocalRef is needed because the handle was borrowed.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCashbackAmount, filled lazily like the other string accessors.
		/// </summary>
		static Delegate? cb_getCashbackAmount_GetCashbackAmount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCashbackAmountHandler ()
		{
			if (cb_getCashbackAmount_GetCashbackAmount_Ljava_lang_String_ is null)
				cb_getCashbackAmount_GetCashbackAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetCashbackAmount);
			return cb_getCashbackAmount_GetCashbackAmount_Ljava_lang_String_;
		}

		static IntPtr n_GetCashbackAmount (IntPtr jnienv, IntPtr native__this)
		{
			// The cashback value crosses as text. Whatever string the override returns is handed
			// to Java unchanged.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CashbackAmount);
		}
#pragma warning restore 0169

		static Delegate? cb_setCashbackAmount_SetCashbackAmount_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetCashbackAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setCashbackAmount_SetCashbackAmount_Ljava_lang_String__V is null)
				cb_setCashbackAmount_SetCashbackAmount_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetCashbackAmount_Ljava_lang_String_);
			return cb_setCashbackAmount_SetCashbackAmount_Ljava_lang_String__V;
		}

		static void n_SetCashbackAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cashbackAmount)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null argument becomes a C# null before it reaches the property.
			string? cashbackAmount = JNIEnv.GetString (native_cashbackAmount, JniHandleOwnership.DoNotTransfer);
			__this.CashbackAmount = cashbackAmount;
		}
#pragma warning restore 0169

		/// <summary>
		/// String-typed amount proxied to Java getCashbackAmount and setCashbackAmount. The C# side
		/// does not convert it to a number.
		/// </summary>
		public virtual unsafe string? CashbackAmount {
			[global::Android.Runtime.Register ("getCashbackAmount", "()Ljava/lang/String;", "GetGetCashbackAmountHandler")]
			get {
				const string __id = "getCashbackAmount.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCashbackAmount", "(Ljava/lang/String;)V", "GetSetCashbackAmount_Ljava_lang_String_Handler")]
			set {
				// The local reference for value is created here and deleted in the finally block
				// below.
				IntPtr native_cashbackAmount = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_cashbackAmount);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCashbackAmount.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_cashbackAmount);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCurrencyCode.
		/// </summary>
		static Delegate? cb_getCurrencyCode_GetCurrencyCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCurrencyCodeHandler ()
		{
			if (cb_getCurrencyCode_GetCurrencyCode_Ljava_lang_String_ is null)
				cb_getCurrencyCode_GetCurrencyCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetCurrencyCode);
			return cb_getCurrencyCode_GetCurrencyCode_Ljava_lang_String_;
		}

		static IntPtr n_GetCurrencyCode (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's currency text as a new Java string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CurrencyCode);
		}
#pragma warning restore 0169

		static Delegate? cb_setCurrencyCode_SetCurrencyCode_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetCurrencyCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrencyCode_SetCurrencyCode_Ljava_lang_String__V is null)
				cb_setCurrencyCode_SetCurrencyCode_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetCurrencyCode_Ljava_lang_String_);
			return cb_setCurrencyCode_SetCurrencyCode_Ljava_lang_String__V;
		}

		static void n_SetCurrencyCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currencyCode)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the Java caller still owns native_currencyCode after this copy.
			string? currencyCode = JNIEnv.GetString (native_currencyCode, JniHandleOwnership.DoNotTransfer);
			__this.CurrencyCode = currencyCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getCurrencyCode and setCurrencyCode. No format is enforced here, so any
		/// string or null is accepted and forwarded.
		/// </summary>
		public virtual unsafe string? CurrencyCode {
			[global::Android.Runtime.Register ("getCurrencyCode", "()Ljava/lang/String;", "GetGetCurrencyCodeHandler")]
			get {
				const string __id = "getCurrencyCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCurrencyCode", "(Ljava/lang/String;)V", "GetSetCurrencyCode_Ljava_lang_String_Handler")]
			set {
				IntPtr native_currencyCode = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_currencyCode);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrencyCode.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the string reference whether or not setCurrencyCode succeeded.
					JNIEnv.DeleteLocalRef (native_currencyCode);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getDate.
		/// </summary>
		static Delegate? cb_getDate_GetDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate_GetDate_Ljava_lang_String_ is null)
				cb_getDate_GetDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetDate);
			return cb_getDate_GetDate_Ljava_lang_String_;
		}

		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			// The date is passed as text; no date parsing or time zone handling happens on the C#
			// side.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Date);
		}
#pragma warning restore 0169

		static Delegate? cb_setDate_SetDate_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetDate_Ljava_lang_String_Handler ()
		{
			if (cb_setDate_SetDate_Ljava_lang_String__V is null)
				cb_setDate_SetDate_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetDate_Ljava_lang_String_);
			return cb_setDate_SetDate_Ljava_lang_String__V;
		}

		static void n_SetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming date string without interpreting it.
			string? date = JNIEnv.GetString (native_date, JniHandleOwnership.DoNotTransfer);
			__this.Date = date;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getDate and setDate. The string comes back exactly as the Java object
		/// holds it.
		/// </summary>
		public virtual unsafe string? Date {
			[global::Android.Runtime.Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler")]
			get {
				const string __id = "getDate.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDate", "(Ljava/lang/String;)V", "GetSetDate_Ljava_lang_String_Handler")]
			set {
				// A new Java string is created here and freed after the call.
				IntPtr native_date = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_date);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDate.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_date);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getEmvAid.
		/// </summary>
		static Delegate? cb_getEmvAid_GetEmvAid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetEmvAidHandler ()
		{
			if (cb_getEmvAid_GetEmvAid_Ljava_lang_String_ is null)
				cb_getEmvAid_GetEmvAid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetEmvAid);
			return cb_getEmvAid_GetEmvAid_Ljava_lang_String_;
		}

		static IntPtr n_GetEmvAid (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the EmvAid text of the C# peer to Java as a new string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EmvAid);
		}
#pragma warning restore 0169

		static Delegate? cb_setEmvAid_SetEmvAid_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetEmvAid_Ljava_lang_String_Handler ()
		{
			if (cb_setEmvAid_SetEmvAid_Ljava_lang_String__V is null)
				cb_setEmvAid_SetEmvAid_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetEmvAid_Ljava_lang_String_);
			return cb_setEmvAid_SetEmvAid_Ljava_lang_String__V;
		}

		static void n_SetEmvAid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emvAid)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument into C# before it is handed to the property setter.
			string? emvAid = JNIEnv.GetString (native_emvAid, JniHandleOwnership.DoNotTransfer);
			__this.EmvAid = emvAid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getEmvAid and setEmvAid, with the same ownership rules as the other
		/// string properties.
		/// </summary>
		public virtual unsafe string? EmvAid {
			[global::Android.Runtime.Register ("getEmvAid", "()Ljava/lang/String;", "GetGetEmvAidHandler")]
			get {
				const string __id = "getEmvAid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEmvAid", "(Ljava/lang/String;)V", "GetSetEmvAid_Ljava_lang_String_Handler")]
			set {
				IntPtr native_emvAid = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_emvAid);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setEmvAid.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_emvAid);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getEmvAppLable; the Java method name is used exactly as spelled here.
		/// </summary>
		static Delegate? cb_getEmvAppLable_GetEmvAppLable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetEmvAppLableHandler ()
		{
			if (cb_getEmvAppLable_GetEmvAppLable_Ljava_lang_String_ is null)
				cb_getEmvAppLable_GetEmvAppLable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetEmvAppLable);
			return cb_getEmvAppLable_GetEmvAppLable_Ljava_lang_String_;
		}

		static IntPtr n_GetEmvAppLable (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the override's EmvAppLable value into a Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EmvAppLable);
		}
#pragma warning restore 0169

		static Delegate? cb_setEmvAppLable_SetEmvAppLable_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetEmvAppLable_Ljava_lang_String_Handler ()
		{
			if (cb_setEmvAppLable_SetEmvAppLable_Ljava_lang_String__V is null)
				cb_setEmvAppLable_SetEmvAppLable_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetEmvAppLable_Ljava_lang_String_);
			return cb_setEmvAppLable_SetEmvAppLable_Ljava_lang_String__V;
		}

		static void n_SetEmvAppLable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emvAppLable)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? emvAppLable = JNIEnv.GetString (native_emvAppLable, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property so an override's setter runs.
			__this.EmvAppLable = emvAppLable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getEmvAppLable and setEmvAppLable. Renaming this property would not
		/// change the Java method it calls, because the id strings fix that.
		/// </summary>
		public virtual unsafe string? EmvAppLable {
			[global::Android.Runtime.Register ("getEmvAppLable", "()Ljava/lang/String;", "GetGetEmvAppLableHandler")]
			get {
				// This id string, not the C# property name, selects the Java method.
				const string __id = "getEmvAppLable.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEmvAppLable", "(Ljava/lang/String;)V", "GetSetEmvAppLable_Ljava_lang_String_Handler")]
			set {
				IntPtr native_emvAppLable = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_emvAppLable);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setEmvAppLable.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_emvAppLable);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getExternalTransactionID.
		/// </summary>
		static Delegate? cb_getExternalTransactionID_GetExternalTransactionID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetExternalTransactionIDHandler ()
		{
			if (cb_getExternalTransactionID_GetExternalTransactionID_Ljava_lang_String_ is null)
				cb_getExternalTransactionID_GetExternalTransactionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetExternalTransactionID);
			return cb_getExternalTransactionID_GetExternalTransactionID_Ljava_lang_String_;
		}

		static IntPtr n_GetExternalTransactionID (IntPtr jnienv, IntPtr native__this)
		{
			// Hands the override's ExternalTransactionID string to Java as a fresh reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ExternalTransactionID);
		}
#pragma warning restore 0169

		static Delegate? cb_setExternalTransactionID_SetExternalTransactionID_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetExternalTransactionID_Ljava_lang_String_Handler ()
		{
			if (cb_setExternalTransactionID_SetExternalTransactionID_Ljava_lang_String__V is null)
				cb_setExternalTransactionID_SetExternalTransactionID_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetExternalTransactionID_Ljava_lang_String_);
			return cb_setExternalTransactionID_SetExternalTransactionID_Ljava_lang_String__V;
		}

		/// <summary>
		/// The parameter is named native_transactionID, but it feeds ExternalTransactionID, not
		/// TrasanctionID.
		/// </summary>
		static void n_SetExternalTransactionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionID)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? transactionID = JNIEnv.GetString (native_transactionID, JniHandleOwnership.DoNotTransfer);
			__this.ExternalTransactionID = transactionID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getExternalTransactionID and setExternalTransactionID. It is a separate
		/// Java field from TrasanctionID further down.
		/// </summary>
		public virtual unsafe string? ExternalTransactionID {
			[global::Android.Runtime.Register ("getExternalTransactionID", "()Ljava/lang/String;", "GetGetExternalTransactionIDHandler")]
			get {
				const string __id = "getExternalTransactionID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setExternalTransactionID", "(Ljava/lang/String;)V", "GetSetExternalTransactionID_Ljava_lang_String_Handler")]
			set {
				// The local reference is created before the try block and deleted in finally.
				IntPtr native_transactionID = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_transactionID);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setExternalTransactionID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_transactionID);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getInvoiceNumber.
		/// </summary>
		static Delegate? cb_getInvoiceNumber_GetInvoiceNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetInvoiceNumberHandler ()
		{
			if (cb_getInvoiceNumber_GetInvoiceNumber_Ljava_lang_String_ is null)
				cb_getInvoiceNumber_GetInvoiceNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetInvoiceNumber);
			return cb_getInvoiceNumber_GetInvoiceNumber_Ljava_lang_String_;
		}

		static IntPtr n_GetInvoiceNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the InvoiceNumber text of the C# peer as a Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InvoiceNumber);
		}
#pragma warning restore 0169

		static Delegate? cb_setInvoiceNumber_SetInvoiceNumber_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetInvoiceNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setInvoiceNumber_SetInvoiceNumber_Ljava_lang_String__V is null)
				cb_setInvoiceNumber_SetInvoiceNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetInvoiceNumber_Ljava_lang_String_);
			return cb_setInvoiceNumber_SetInvoiceNumber_Ljava_lang_String__V;
		}

		static void n_SetInvoiceNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invoiceNumber)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? invoiceNumber = JNIEnv.GetString (native_invoiceNumber, JniHandleOwnership.DoNotTransfer);
			// Routes the Java value into the C# property, so an override sees every Java-side
			// assignment.
			__this.InvoiceNumber = invoiceNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getInvoiceNumber and setInvoiceNumber. The value stays a string, so
		/// leading zeros are kept.
		/// </summary>
		public virtual unsafe string? InvoiceNumber {
			[global::Android.Runtime.Register ("getInvoiceNumber", "()Ljava/lang/String;", "GetGetInvoiceNumberHandler")]
			get {
				const string __id = "getInvoiceNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setInvoiceNumber", "(Ljava/lang/String;)V", "GetSetInvoiceNumber_Ljava_lang_String_Handler")]
			set {
				IntPtr native_invoiceNumber = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_invoiceNumber);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setInvoiceNumber.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_invoiceNumber);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMerchantID.
		/// </summary>
		static Delegate? cb_getMerchantID_GetMerchantID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMerchantIDHandler ()
		{
			if (cb_getMerchantID_GetMerchantID_Ljava_lang_String_ is null)
				cb_getMerchantID_GetMerchantID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetMerchantID);
			return cb_getMerchantID_GetMerchantID_Ljava_lang_String_;
		}

		static IntPtr n_GetMerchantID (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's MerchantID as a new Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MerchantID);
		}
#pragma warning restore 0169

		static Delegate? cb_setMerchantID_SetMerchantID_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetMerchantID_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantID_SetMerchantID_Ljava_lang_String__V is null)
				cb_setMerchantID_SetMerchantID_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetMerchantID_Ljava_lang_String_);
			return cb_setMerchantID_SetMerchantID_Ljava_lang_String__V;
		}

		static void n_SetMerchantID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantID)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? merchantID = JNIEnv.GetString (native_merchantID, JniHandleOwnership.DoNotTransfer);
			// Assigns the copied string through the property.
			__this.MerchantID = merchantID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getMerchantID and setMerchantID. It is separate from MerchantInfo below,
		/// which carries a whole object.
		/// </summary>
		public virtual unsafe string? MerchantID {
			[global::Android.Runtime.Register ("getMerchantID", "()Ljava/lang/String;", "GetGetMerchantIDHandler")]
			get {
				const string __id = "getMerchantID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMerchantID", "(Ljava/lang/String;)V", "GetSetMerchantID_Ljava_lang_String_Handler")]
			set {
				// A null MerchantID sends Java null; an empty string stays an empty Java string.
				IntPtr native_merchantID = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_merchantID);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMerchantID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_merchantID);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMerchantInfo, which returns a bound MerchantInfoEntity object.
		/// </summary>
		static Delegate? cb_getMerchantInfo_GetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_;
#pragma warning disable 0169
		static Delegate GetGetMerchantInfoHandler ()
		{
			if (cb_getMerchantInfo_GetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_ is null)
				cb_getMerchantInfo_GetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetMerchantInfo);
			return cb_getMerchantInfo_GetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_;
		}

		static IntPtr n_GetMerchantInfo (IntPtr jnienv, IntPtr native__this)
		{
			// Gives Java a new local reference to the Java object behind the override's
			// MerchantInfo, or a null handle if that value is null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MerchantInfo);
		}
#pragma warning restore 0169

		static Delegate? cb_setMerchantInfo_SetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity__V;
#pragma warning disable 0169
		static Delegate GetSetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_Handler ()
		{
			if (cb_setMerchantInfo_SetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity__V is null)
				cb_setMerchantInfo_SetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_);
			return cb_setMerchantInfo_SetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity__V;
		}

		static void n_SetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantInfo)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up or creates the C# wrapper for the incoming Java object without taking
			// ownership of the caller's reference.
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity? merchantInfo = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (native_merchantInfo, JniHandleOwnership.DoNotTransfer);
			__this.MerchantInfo = merchantInfo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Object-valued proxy for Java getMerchantInfo and setMerchantInfo. The same Java instance
		/// is shared, not copied, so later changes to it show through both sides.
		/// </summary>
		public virtual unsafe global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity? MerchantInfo {
			[global::Android.Runtime.Register ("getMerchantInfo", "()Lcn/nexgo/smartconnect/model/MerchantInfoEntity;", "GetGetMerchantInfoHandler")]
			get {
				const string __id = "getMerchantInfo.()Lcn/nexgo/smartconnect/model/MerchantInfoEntity;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reuses an existing C# peer when one is registered for the returned object;
				// otherwise a new wrapper takes over the reference.
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMerchantInfo", "(Lcn/nexgo/smartconnect/model/MerchantInfoEntity;)V", "GetSetMerchantInfo_Lcn_nexgo_smartconnect_model_MerchantInfoEntity_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a Java null argument. Otherwise the existing handle of value is
					// lent for the duration of the call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMerchantInfo.(Lcn/nexgo/smartconnect/model/MerchantInfoEntity;)V", this, __args);
				} finally {
					// Keeps value alive so its handle stays valid until setMerchantInfo has
					// returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getReceiptNumber.
		/// </summary>
		static Delegate? cb_getReceiptNumber_GetReceiptNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetReceiptNumberHandler ()
		{
			if (cb_getReceiptNumber_GetReceiptNumber_Ljava_lang_String_ is null)
				cb_getReceiptNumber_GetReceiptNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetReceiptNumber);
			return cb_getReceiptNumber_GetReceiptNumber_Ljava_lang_String_;
		}

		static IntPtr n_GetReceiptNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the override's ReceiptNumber into a new Java string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReceiptNumber);
		}
#pragma warning restore 0169

		static Delegate? cb_setReceiptNumber_SetReceiptNumber_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetReceiptNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setReceiptNumber_SetReceiptNumber_Ljava_lang_String__V is null)
				cb_setReceiptNumber_SetReceiptNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetReceiptNumber_Ljava_lang_String_);
			return cb_setReceiptNumber_SetReceiptNumber_Ljava_lang_String__V;
		}

		static void n_SetReceiptNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiptNumber)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? receiptNumber = JNIEnv.GetString (native_receiptNumber, JniHandleOwnership.DoNotTransfer);
			// Stores the copied Java string through the property.
			__this.ReceiptNumber = receiptNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getReceiptNumber and setReceiptNumber.
		/// </summary>
		public virtual unsafe string? ReceiptNumber {
			[global::Android.Runtime.Register ("getReceiptNumber", "()Ljava/lang/String;", "GetGetReceiptNumberHandler")]
			get {
				const string __id = "getReceiptNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setReceiptNumber", "(Ljava/lang/String;)V", "GetSetReceiptNumber_Ljava_lang_String_Handler")]
			set {
				IntPtr native_receiptNumber = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_receiptNumber);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setReceiptNumber.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the one local reference this setter created.
					JNIEnv.DeleteLocalRef (native_receiptNumber);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getReferenceNumber.
		/// </summary>
		static Delegate? cb_getReferenceNumber_GetReferenceNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetReferenceNumberHandler ()
		{
			if (cb_getReferenceNumber_GetReferenceNumber_Ljava_lang_String_ is null)
				cb_getReferenceNumber_GetReferenceNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetReferenceNumber);
			return cb_getReferenceNumber_GetReferenceNumber_Ljava_lang_String_;
		}

		static IntPtr n_GetReferenceNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's ReferenceNumber as a Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReferenceNumber);
		}
#pragma warning restore 0169

		static Delegate? cb_setReferenceNumber_SetReferenceNumber_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetReferenceNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setReferenceNumber_SetReferenceNumber_Ljava_lang_String__V is null)
				cb_setReferenceNumber_SetReferenceNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetReferenceNumber_Ljava_lang_String_);
			return cb_setReferenceNumber_SetReferenceNumber_Ljava_lang_String__V;
		}

		static void n_SetReferenceNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_referenceNumber)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the borrowed Java string; a null reference gives null.
			string? referenceNumber = JNIEnv.GetString (native_referenceNumber, JniHandleOwnership.DoNotTransfer);
			__this.ReferenceNumber = referenceNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getReferenceNumber and setReferenceNumber, with no caching on the C#
		/// side.
		/// </summary>
		public virtual unsafe string? ReferenceNumber {
			[global::Android.Runtime.Register ("getReferenceNumber", "()Ljava/lang/String;", "GetGetReferenceNumberHandler")]
			get {
				const string __id = "getReferenceNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setReferenceNumber", "(Ljava/lang/String;)V", "GetSetReferenceNumber_Ljava_lang_String_Handler")]
			set {
				IntPtr native_referenceNumber = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_referenceNumber);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setReferenceNumber.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_referenceNumber);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getResponseMessage.
		/// </summary>
		static Delegate? cb_getResponseMessage_GetResponseMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetResponseMessageHandler ()
		{
			if (cb_getResponseMessage_GetResponseMessage_Ljava_lang_String_ is null)
				cb_getResponseMessage_GetResponseMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetResponseMessage);
			return cb_getResponseMessage_GetResponseMessage_Ljava_lang_String_;
		}

		static IntPtr n_GetResponseMessage (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the override's ResponseMessage for the Java caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ResponseMessage);
		}
#pragma warning restore 0169

		static Delegate? cb_setResponseMessage_SetResponseMessage_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetResponseMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setResponseMessage_SetResponseMessage_Ljava_lang_String__V is null)
				cb_setResponseMessage_SetResponseMessage_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetResponseMessage_Ljava_lang_String_);
			return cb_setResponseMessage_SetResponseMessage_Ljava_lang_String__V;
		}

		static void n_SetResponseMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responseMessage)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? responseMessage = JNIEnv.GetString (native_responseMessage, JniHandleOwnership.DoNotTransfer);
			// Passes the copied message to the property so an override can observe it.
			__this.ResponseMessage = responseMessage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getResponseMessage and setResponseMessage. Message text is forwarded
		/// unchanged in both directions.
		/// </summary>
		public virtual unsafe string? ResponseMessage {
			[global::Android.Runtime.Register ("getResponseMessage", "()Ljava/lang/String;", "GetGetResponseMessageHandler")]
			get {
				const string __id = "getResponseMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setResponseMessage", "(Ljava/lang/String;)V", "GetSetResponseMessage_Ljava_lang_String_Handler")]
			set {
				// Each assignment allocates one Java string, which is released after the call.
				IntPtr native_responseMessage = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_responseMessage);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setResponseMessage.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_responseMessage);
				}
			}
		}

		static Delegate? cb_getResult_GetResult_I;
#pragma warning disable 0169
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult_GetResult_I is null)
				cb_getResult_GetResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I)n_GetResult);
			return cb_getResult_GetResult_I;
		}

		/// <summary>
		/// Returns the override's int directly, because primitives need no conversion across JNI.
		/// </summary>
		static int n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Result;
		}
#pragma warning restore 0169

		static Delegate? cb_setResult_SetResult_I_V;
#pragma warning disable 0169
		static Delegate GetSetResult_IHandler ()
		{
			if (cb_setResult_SetResult_I_V is null)
				cb_setResult_SetResult_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V)n_SetResult_I);
			return cb_setResult_SetResult_I_V;
		}

		static void n_SetResult_I (IntPtr jnienv, IntPtr native__this, int result)
		{
			// Assigns through the virtual property so an overriding setter runs.
			global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Result = result;
		}
#pragma warning restore 0169

		/// <summary>
		/// Primitive int property. Neither accessor creates a local reference, which is why there
		/// is no try/finally here.
		/// </summary>
		public virtual unsafe int Result {
			[global::Android.Runtime.Register ("getResult", "()I", "GetGetResultHandler")]
			get {
				const string __id = "getResult.()I";
				// InvokeVirtualInt32Method returns the Java int unchanged. The meaning of
				// particular values is left to the Java class.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setResult", "(I)V", "GetSetResult_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed by value in the single argument slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setResult.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getSequenceNumber.
		/// </summary>
		static Delegate? cb_getSequenceNumber_GetSequenceNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSequenceNumberHandler ()
		{
			if (cb_getSequenceNumber_GetSequenceNumber_Ljava_lang_String_ is null)
				cb_getSequenceNumber_GetSequenceNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetSequenceNumber);
			return cb_getSequenceNumber_GetSequenceNumber_Ljava_lang_String_;
		}

		static IntPtr n_GetSequenceNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's SequenceNumber as a Java string; it is a string, not an int
			// like Result.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SequenceNumber);
		}
#pragma warning restore 0169

		static Delegate? cb_setSequenceNumber_SetSequenceNumber_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetSequenceNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setSequenceNumber_SetSequenceNumber_Ljava_lang_String__V is null)
				cb_setSequenceNumber_SetSequenceNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetSequenceNumber_Ljava_lang_String_);
			return cb_setSequenceNumber_SetSequenceNumber_Ljava_lang_String__V;
		}

		static void n_SetSequenceNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sequenceNumber)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the borrowed Java argument into a C# string.
			string? sequenceNumber = JNIEnv.GetString (native_sequenceNumber, JniHandleOwnership.DoNotTransfer);
			__this.SequenceNumber = sequenceNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getSequenceNumber and setSequenceNumber.
		/// </summary>
		public virtual unsafe string? SequenceNumber {
			[global::Android.Runtime.Register ("getSequenceNumber", "()Ljava/lang/String;", "GetGetSequenceNumberHandler")]
			get {
				const string __id = "getSequenceNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSequenceNumber", "(Ljava/lang/String;)V", "GetSetSequenceNumber_Ljava_lang_String_Handler")]
			set {
				IntPtr native_sequenceNumber = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sequenceNumber);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSequenceNumber.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_sequenceNumber);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTerminalID.
		/// </summary>
		static Delegate? cb_getTerminalID_GetTerminalID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTerminalIDHandler ()
		{
			if (cb_getTerminalID_GetTerminalID_Ljava_lang_String_ is null)
				cb_getTerminalID_GetTerminalID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetTerminalID);
			return cb_getTerminalID_GetTerminalID_Ljava_lang_String_;
		}

		static IntPtr n_GetTerminalID (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the override's TerminalID for Java.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TerminalID);
		}
#pragma warning restore 0169

		static Delegate? cb_setTerminalID_SetTerminalID_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetTerminalID_Ljava_lang_String_Handler ()
		{
			if (cb_setTerminalID_SetTerminalID_Ljava_lang_String__V is null)
				cb_setTerminalID_SetTerminalID_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetTerminalID_Ljava_lang_String_);
			return cb_setTerminalID_SetTerminalID_Ljava_lang_String__V;
		}

		static void n_SetTerminalID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_terminalID)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the caller's reference alive after the copy.
			string? terminalID = JNIEnv.GetString (native_terminalID, JniHandleOwnership.DoNotTransfer);
			__this.TerminalID = terminalID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getTerminalID and setTerminalID.
		/// </summary>
		public virtual unsafe string? TerminalID {
			[global::Android.Runtime.Register ("getTerminalID", "()Ljava/lang/String;", "GetGetTerminalIDHandler")]
			get {
				const string __id = "getTerminalID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTerminalID", "(Ljava/lang/String;)V", "GetSetTerminalID_Ljava_lang_String_Handler")]
			set {
				IntPtr native_terminalID = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_terminalID);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTerminalID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_terminalID);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTime.
		/// </summary>
		static Delegate? cb_getTime_GetTime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime_GetTime_Ljava_lang_String_ is null)
				cb_getTime_GetTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetTime);
			return cb_getTime_GetTime_Ljava_lang_String_;
		}

		static IntPtr n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			// The time is passed as text, with no parsing on this side.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Time);
		}
#pragma warning restore 0169

		static Delegate? cb_setTime_SetTime_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetTime_Ljava_lang_String_Handler ()
		{
			if (cb_setTime_SetTime_Ljava_lang_String__V is null)
				cb_setTime_SetTime_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetTime_Ljava_lang_String_);
			return cb_setTime_SetTime_Ljava_lang_String__V;
		}

		static void n_SetTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_time)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming time string without interpreting it.
			string? time = JNIEnv.GetString (native_time, JniHandleOwnership.DoNotTransfer);
			__this.Time = time;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getTime and setTime; it is kept separately from Date.
		/// </summary>
		public virtual unsafe string? Time {
			[global::Android.Runtime.Register ("getTime", "()Ljava/lang/String;", "GetGetTimeHandler")]
			get {
				const string __id = "getTime.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTime", "(Ljava/lang/String;)V", "GetSetTime_Ljava_lang_String_Handler")]
			set {
				IntPtr native_time = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_time);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTime.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_time);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTipAmount.
		/// </summary>
		static Delegate? cb_getTipAmount_GetTipAmount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTipAmountHandler ()
		{
			if (cb_getTipAmount_GetTipAmount_Ljava_lang_String_ is null)
				cb_getTipAmount_GetTipAmount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetTipAmount);
			return cb_getTipAmount_GetTipAmount_Ljava_lang_String_;
		}

		static IntPtr n_GetTipAmount (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's tip text as a new Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TipAmount);
		}
#pragma warning restore 0169

		static Delegate? cb_setTipAmount_SetTipAmount_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetTipAmount_Ljava_lang_String_Handler ()
		{
			if (cb_setTipAmount_SetTipAmount_Ljava_lang_String__V is null)
				cb_setTipAmount_SetTipAmount_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetTipAmount_Ljava_lang_String_);
			return cb_setTipAmount_SetTipAmount_Ljava_lang_String__V;
		}

		static void n_SetTipAmount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tipAmount)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string; a Java null becomes null.
			string? tipAmount = JNIEnv.GetString (native_tipAmount, JniHandleOwnership.DoNotTransfer);
			__this.TipAmount = tipAmount;
		}
#pragma warning restore 0169

		/// <summary>
		/// String-typed amount proxied to Java getTipAmount and setTipAmount, with no numeric
		/// conversion.
		/// </summary>
		public virtual unsafe string? TipAmount {
			[global::Android.Runtime.Register ("getTipAmount", "()Ljava/lang/String;", "GetGetTipAmountHandler")]
			get {
				const string __id = "getTipAmount.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTipAmount", "(Ljava/lang/String;)V", "GetSetTipAmount_Ljava_lang_String_Handler")]
			set {
				IntPtr native_tipAmount = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tipAmount);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTipAmount.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_tipAmount);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTraceNumber.
		/// </summary>
		static Delegate? cb_getTraceNumber_GetTraceNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTraceNumberHandler ()
		{
			if (cb_getTraceNumber_GetTraceNumber_Ljava_lang_String_ is null)
				cb_getTraceNumber_GetTraceNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetTraceNumber);
			return cb_getTraceNumber_GetTraceNumber_Ljava_lang_String_;
		}

		static IntPtr n_GetTraceNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the override's TraceNumber for the Java caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TraceNumber);
		}
#pragma warning restore 0169

		static Delegate? cb_setTraceNumber_SetTraceNumber_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetTraceNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setTraceNumber_SetTraceNumber_Ljava_lang_String__V is null)
				cb_setTraceNumber_SetTraceNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetTraceNumber_Ljava_lang_String_);
			return cb_setTraceNumber_SetTraceNumber_Ljava_lang_String__V;
		}

		static void n_SetTraceNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_traceNumber)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument before assigning it.
			string? traceNumber = JNIEnv.GetString (native_traceNumber, JniHandleOwnership.DoNotTransfer);
			__this.TraceNumber = traceNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getTraceNumber and setTraceNumber.
		/// </summary>
		public virtual unsafe string? TraceNumber {
			[global::Android.Runtime.Register ("getTraceNumber", "()Ljava/lang/String;", "GetGetTraceNumberHandler")]
			get {
				const string __id = "getTraceNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTraceNumber", "(Ljava/lang/String;)V", "GetSetTraceNumber_Ljava_lang_String_Handler")]
			set {
				IntPtr native_traceNumber = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_traceNumber);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTraceNumber.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_traceNumber);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTransacitonType, a primitive int accessor; the name matches the
		/// Java method exactly.
		/// </summary>
		static Delegate? cb_getTransacitonType_GetTransacitonType_I;
#pragma warning disable 0169
		static Delegate GetGetTransacitonTypeHandler ()
		{
			if (cb_getTransacitonType_GetTransacitonType_I is null)
				cb_getTransacitonType_GetTransacitonType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I)n_GetTransacitonType);
			return cb_getTransacitonType_GetTransacitonType_I;
		}

		static int n_GetTransacitonType (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's int with no conversion.
			return global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TransacitonType;
		}
#pragma warning restore 0169

		static Delegate? cb_setTransacitonType_SetTransacitonType_I_V;
#pragma warning disable 0169
		static Delegate GetSetTransacitonType_IHandler ()
		{
			if (cb_setTransacitonType_SetTransacitonType_I_V is null)
				cb_setTransacitonType_SetTransacitonType_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V)n_SetTransacitonType_I);
			return cb_setTransacitonType_SetTransacitonType_I_V;
		}

		static void n_SetTransacitonType_I (IntPtr jnienv, IntPtr native__this, int transacitonType)
		{
			// Assigns the Java int through the virtual property.
			global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TransacitonType = transacitonType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property proxied to Java getTransacitonType and setTransacitonType. The values are
		/// not checked or mapped here, so any int is forwarded.
		/// </summary>
		public virtual unsafe int TransacitonType {
			[global::Android.Runtime.Register ("getTransacitonType", "()I", "GetGetTransacitonTypeHandler")]
			get {
				const string __id = "getTransacitonType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setTransacitonType", "(I)V", "GetSetTransacitonType_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Primitive argument, so there is no reference to free afterwards.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTransacitonType.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getTrasanctionID; the spelling matches the Java method name that the
		/// ids below use.
		/// </summary>
		static Delegate? cb_getTrasanctionID_GetTrasanctionID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTrasanctionIDHandler ()
		{
			if (cb_getTrasanctionID_GetTrasanctionID_Ljava_lang_String_ is null)
				cb_getTrasanctionID_GetTrasanctionID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetTrasanctionID);
			return cb_getTrasanctionID_GetTrasanctionID_Ljava_lang_String_;
		}

		static IntPtr n_GetTrasanctionID (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's TrasanctionID as a Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TrasanctionID);
		}
#pragma warning restore 0169

		static Delegate? cb_setTrasanctionID_SetTrasanctionID_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetTrasanctionID_Ljava_lang_String_Handler ()
		{
			if (cb_setTrasanctionID_SetTrasanctionID_Ljava_lang_String__V is null)
				cb_setTrasanctionID_SetTrasanctionID_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetTrasanctionID_Ljava_lang_String_);
			return cb_setTrasanctionID_SetTrasanctionID_Ljava_lang_String__V;
		}

		static void n_SetTrasanctionID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trasanctionID)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the borrowed string into C#.
			string? trasanctionID = JNIEnv.GetString (native_trasanctionID, JniHandleOwnership.DoNotTransfer);
			__this.TrasanctionID = trasanctionID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for Java getTrasanctionID and setTrasanctionID, distinct from
		/// ExternalTransactionID.
		/// </summary>
		public virtual unsafe string? TrasanctionID {
			[global::Android.Runtime.Register ("getTrasanctionID", "()Ljava/lang/String;", "GetGetTrasanctionIDHandler")]
			get {
				const string __id = "getTrasanctionID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTrasanctionID", "(Ljava/lang/String;)V", "GetSetTrasanctionID_Ljava_lang_String_Handler")]
			set {
				IntPtr native_trasanctionID = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_trasanctionID);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTrasanctionID.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_trasanctionID);
				}
			}
		}

		/// <summary>
		/// Delegate cache for describeContents, part of the Parcelable contract.
		/// </summary>
		static Delegate? cb_describeContents_DescribeContents_I;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents_DescribeContents_I is null)
				cb_describeContents_DescribeContents_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I)n_DescribeContents);
			return cb_describeContents_DescribeContents_I;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the C# DescribeContents, which for an override returns that override's value.
			return global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Implements IParcelable.DescribeContents by forwarding to Java and returning its bitmask
		/// unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for isPinOk, whose result is a boxed java.lang.Boolean rather than a
		/// primitive.
		/// </summary>
		static Delegate? cb_isPinOk_IsPinOk_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetIsPinOkHandler ()
		{
			if (cb_isPinOk_IsPinOk_Ljava_lang_Boolean_ is null)
				cb_isPinOk_IsPinOk_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_IsPinOk);
			return cb_isPinOk_IsPinOk_Ljava_lang_Boolean_;
		}

		static IntPtr n_IsPinOk (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives Java a new reference to the Boolean object, or a null handle
			// when IsPinOk returns null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsPinOk ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method rather than property, because the getter and setter use different Java shapes.
		/// The result has three states: true, false, or null when the Java field holds no value.
		/// </summary>
		[global::Android.Runtime.Register ("isPinOk", "()Ljava/lang/Boolean;", "GetIsPinOkHandler")]
		public virtual unsafe global::Java.Lang.Boolean? IsPinOk ()
		{
			const string __id = "isPinOk.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Boolean wrapper takes ownership of the returned reference. Callers must check
			// for null before unboxing.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for readFromParcel.
		/// </summary>
		static Delegate? cb_readFromParcel_ReadFromParcel_Landroid_os_Parcel__V;
#pragma warning disable 0169
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_ReadFromParcel_Landroid_os_Parcel__V is null)
				cb_readFromParcel_ReadFromParcel_Landroid_os_Parcel__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_ReadFromParcel_Landroid_os_Parcel__V;
		}

		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reply)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The parcel handle is borrowed, so the wrapper lookup leaves the caller's reference
			// alone.
			global::Android.OS.Parcel? reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (reply);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object to fill its own fields from reply. The C# wrapper then sees the new
		/// values through its properties, because it caches nothing.
		/// </summary>
		[global::Android.Runtime.Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel? reply)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null reply is passed as Java null; how the Java method copes with that depends
				// on the Java class.
				__args [0] = new JniArgumentValue ((reply == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readFromParcel.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps reply alive until the Java call returns.
				GC.KeepAlive (reply);
			}
		}

		/// <summary>
		/// Delegate cache for setPinOk.
		/// </summary>
		static Delegate? cb_setPinOk_SetPinOk_Ljava_lang_Boolean__V;
#pragma warning disable 0169
		static Delegate GetSetPinOk_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setPinOk_SetPinOk_Ljava_lang_Boolean__V is null)
				cb_setPinOk_SetPinOk_Ljava_lang_Boolean__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetPinOk_Ljava_lang_Boolean_);
			return cb_setPinOk_SetPinOk_Ljava_lang_Boolean__V;
		}

		static void n_SetPinOk_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pinOk)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Boolean without taking ownership; a null handle gives null.
			global::Java.Lang.Boolean? pinOk = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_pinOk, JniHandleOwnership.DoNotTransfer);
			__this.SetPinOk (pinOk);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the boxed PIN flag. Passing null clears it to Java null rather than to false.
		/// </summary>
		[global::Android.Runtime.Register ("setPinOk", "(Ljava/lang/Boolean;)V", "GetSetPinOk_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetPinOk (global::Java.Lang.Boolean? pinOk)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pinOk == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pinOk).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPinOk.(Ljava/lang/Boolean;)V", this, __args);
			} finally {
				// Keeps pinOk reachable so its handle stays valid during the call.
				GC.KeepAlive (pinOk);
			}
		}

		/// <summary>
		/// Delegate cache for writeToParcel. Its callback shape is a reference plus an int,
		/// matching _JniMarshal_PPLI_V.
		/// </summary>
		static Delegate? cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V is null)
				cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V)n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::CN.Nexgo.Smartconnect.Model.InquireResultEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.InquireResultEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// Java passes the flags as a plain int; the cast restores the enum without checking
			// whether the value is defined.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Implements IParcelable.WriteToParcel by having the Java object write its fields into
		/// dest.
		/// </summary>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				// Two argument slots: the parcel handle and the flags.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The enum is cast back to the int that the (Landroid/os/Parcel;I)V signature
				// expects.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Only dest needs keeping alive, because flags is a value, not a reference.
				GC.KeepAlive (dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='InquireResultEntity']/field[@name='CREATOR']"
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			// Reads the static CREATOR field on every access, with no caching. Android uses it to
			// rebuild instances from a Parcel.
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				// GetObjectValue returns a local reference to the field's object.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper takes over that reference; a missing or null field gives null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle to the bound Java class, which _members owns. Callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class the same member table this type uses, so inherited calls
			// resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base class which Java class this binding declares. The base class compares
			// it with the actual runtime class when dispatching.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass, reporting the C# type that _members was
			// built for.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. transfer says whether
		/// the wrapper takes ownership of javaReference.
		/// </summary>
		protected InquireResultEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='InquireResultEntity']/constructor[@name='InquireResultEntity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InquireResultEntity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first and the runtime is now
			// building this wrapper. In that case a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
				// GetType() is used instead of typeof so that a C# subclass has its own Java type
				// instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Attaches the new Java object to this wrapper and takes ownership of its local
				// reference before construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same id and arguments. It must follow
				// StartCreateInstance and SetHandle in this order.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='InquireResultEntity']/constructor[@name='InquireResultEntity' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe InquireResultEntity (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the default constructor, for wrappers created from the Java
			// side.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is sent as Java null; the Java constructor decides what happens
				// then.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __id = "(Landroid/os/Parcel;)V";
				// Uses the (Landroid/os/Parcel;)V constructor, so the Java object reads its
				// initial field values from @in.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps @in alive until the Java constructor has finished reading from it.
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Member table shared by every accessor in this type. It is created during type
		/// initialization from the JNI class name, and it caches method and field IDs looked up by
		/// their name-and-signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/model/InquireResultEntity", typeof (InquireResultEntity));
	}
}
