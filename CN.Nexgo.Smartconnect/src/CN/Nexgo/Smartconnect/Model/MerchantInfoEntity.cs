/*
 * Exposes a Java merchant-information object to C# as a Parcelable wrapper with seven string
 * properties: City, Company, Country, House, Location, Street and Zip. Each property forwards to a
 * Java getter or setter over JNI, looked up in the shared _members table by a "name.signature"
 * key. Traffic runs both ways. The property accessors call into Java, while each n_ method is the
 * entry point Java uses to call back into a managed instance, reached through the handler named in
 * the accessor's Register attribute. Construction either wraps an existing Java handle or creates
 * a new Java instance, empty or read from a Parcel, and DescribeContents and WriteToParcel forward
 * the Parcelable contract to the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace CN.Nexgo.Smartconnect.Model
{
	/// <summary>
	/// Binds this type to the existing Java class at the given JNI path; DoNotGenerateAcw tells the
	/// build tooling not to create a Java callable wrapper for this type itself, because the Java
	/// class is already provided.
	/// </summary>
	[global::Android.Runtime.Register ("cn/nexgo/smartconnect/model/MerchantInfoEntity", DoNotGenerateAcw=true)]
	public class MerchantInfoEntity : global::Java.Lang.Object, global::Android.OS.IParcelable
	{

		/// <summary>
		/// Reads the Java static CREATOR field on every access rather than caching it;
		/// TransferLocalRef lets the returned wrapper take over and release the local reference
		/// produced by the field read. Android's Parcelable machinery uses this creator to rebuild
		/// instances from a Parcel.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				// The key joins the field name and its JNI type signature, the form the
				// static-field lookup in _members expects.
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One lookup table per type for JNI method and field IDs; every accessor, constructor and
		/// callback in the class resolves its Java member through it by a "name.signature" string,
		/// so each such string must match the Java class exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/model/MerchantInfoEntity", typeof (MerchantInfoEntity));

		/// <summary>
		/// JNI handle of the bound Java class; the new modifier hides the base class's class_ref so
		/// references inside this type get this class instead.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base this type's lookup table, so member calls made through
		/// the base resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and which managed
		/// type this binding stands for, so it can compare them against an instance's actual
		/// runtime type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of the passed reference. The runtime uses it when a Java instance reaches C#
		/// without a managed peer yet.
		/// </summary>
		protected MerchantInfoEntity (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for calls of getCity made from Java; stays null until GetGetCityHandler
		/// first runs.
		/// </summary>
		static global::System.Delegate? cb_getCity_GetCity_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the City getter; the runtime asks for it when it
		/// needs the native callback for a managed subclass, and the null check builds the
		/// marshalling delegate on first request and reuses it afterwards.
		/// </summary>
		static global::System.Delegate GetGetCityHandler ()
		{
			if (cb_getCity_GetCity_Ljava_lang_String_ is null)
				cb_getCity_GetCity_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCity);
			return cb_getCity_GetCity_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls getCity on a managed instance. The peer is looked up with
		/// DoNotTransfer because native__this belongs to the JNI caller. City is then read, which
		/// runs any C# override, and the value goes back as a new Java string local reference for
		/// JNI to hand to the caller.
		/// </summary>
		static nint n_GetCity (nint jnienv, nint native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.City);
		}
		#pragma warning restore 0169

		static global::System.Delegate? cb_setCity_SetCity_Ljava_lang_String__V;
		#pragma warning disable 0169
		static global::System.Delegate GetSetCity_Ljava_lang_String_Handler ()
		{
			if (cb_setCity_SetCity_Ljava_lang_String__V is null)
				cb_setCity_SetCity_Ljava_lang_String__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCity_Ljava_lang_String_);
			return cb_setCity_SetCity_Ljava_lang_String__V;
		}

		/// <summary>
		/// Reverse path of the setter: the incoming Java string is converted without being freed,
		/// since the argument reference is owned by the JNI caller, and assigning City runs any C#
		/// override of the setter.
		/// </summary>
		static void n_SetCity_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_city)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? city = global::Android.Runtime.JNIEnv.GetString (native_city, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.City = city;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a C# subclass can override it; the base accessors keep no managed copy, they
		/// read and write the value held by the Java object.
		/// </summary>
		public virtual unsafe string? City {
			[global::Android.Runtime.Register ("getCity", "()Ljava/lang/String;", "GetGetCityHandler")]
			get {
				const string __id = "getCity.()Ljava/lang/String;";

				try {
					// Dispatches getCity on the Java object; GetString turns the returned local
					// reference into a managed string and, with TransferLocalRef, releases that
					// reference afterwards.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCity", "(Ljava/lang/String;)V", "GetSetCity_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCity.(Ljava/lang/String;)V";
				// Creates a Java string from value as a local reference; the finally block deletes
				// it once the call returns, even if the Java setter throws, so repeated sets do
				// not pile up local references.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The single argument sits in a stack-allocated JniArgumentValue slot, which
					// is why the property is marked unsafe; no heap allocation is made per call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCompany callbacks from Java, filled on first use exactly as for
		/// City.
		/// </summary>
		static global::System.Delegate? cb_getCompany_GetCompany_Ljava_lang_String_;
		#pragma warning disable 0169
		static global::System.Delegate GetGetCompanyHandler ()
		{
			if (cb_getCompany_GetCompany_Ljava_lang_String_ is null)
				cb_getCompany_GetCompany_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompany);
			return cb_getCompany_GetCompany_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors n_GetCity: borrows native__this, reads Company through any override and returns
		/// a fresh Java string reference.
		/// </summary>
		static nint n_GetCompany (nint jnienv, nint native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Company);
		}
		#pragma warning restore 0169

		static global::System.Delegate? cb_setCompany_SetCompany_Ljava_lang_String__V;
		#pragma warning disable 0169
		static global::System.Delegate GetSetCompany_Ljava_lang_String_Handler ()
		{
			if (cb_setCompany_SetCompany_Ljava_lang_String__V is null)
				cb_setCompany_SetCompany_Ljava_lang_String__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCompany_Ljava_lang_String_);
			return cb_setCompany_SetCompany_Ljava_lang_String__V;
		}

		/// <summary>
		/// Borrowed Java string in, managed string out, then assigned to Company so an overriding
		/// setter sees it.
		/// </summary>
		static void n_SetCompany_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_company)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? company = global::Android.Runtime.JNIEnv.GetString (native_company, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Company = company;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same forwarding pattern as City, against the Java getCompany and setCompany methods.
		/// </summary>
		public virtual unsafe string? Company {
			[global::Android.Runtime.Register ("getCompany", "()Ljava/lang/String;", "GetGetCompanyHandler")]
			get {
				const string __id = "getCompany.()Ljava/lang/String;";

				try {
					// The returned reference is owned here and released by GetString through
					// TransferLocalRef.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCompany", "(Ljava/lang/String;)V", "GetSetCompany_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCompany.(Ljava/lang/String;)V";
				// Local reference for the argument, released in the finally block below just as in
				// the City setter.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCountry callbacks, created on first request.
		/// </summary>
		static global::System.Delegate? cb_getCountry_GetCountry_Ljava_lang_String_;
		#pragma warning disable 0169
		static global::System.Delegate GetGetCountryHandler ()
		{
			if (cb_getCountry_GetCountry_Ljava_lang_String_ is null)
				cb_getCountry_GetCountry_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountry);
			return cb_getCountry_GetCountry_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed getter path for Country; ownership of native__this stays with the
		/// caller, and the returned string is a new local reference.
		/// </summary>
		static nint n_GetCountry (nint jnienv, nint native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Country);
		}
		#pragma warning restore 0169

		static global::System.Delegate? cb_setCountry_SetCountry_Ljava_lang_String__V;
		#pragma warning disable 0169
		static global::System.Delegate GetSetCountry_Ljava_lang_String_Handler ()
		{
			if (cb_setCountry_SetCountry_Ljava_lang_String__V is null)
				cb_setCountry_SetCountry_Ljava_lang_String__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCountry_Ljava_lang_String_);
			return cb_setCountry_SetCountry_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java-to-managed setter path for Country; the argument string is read without being
		/// released.
		/// </summary>
		static void n_SetCountry_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_country)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? country = global::Android.Runtime.JNIEnv.GetString (native_country, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Country = country;
		}
#pragma warning restore 0169

		/// <summary>
		/// Country forwards to the Java getCountry and setCountry methods; nothing is stored on the
		/// managed side.
		/// </summary>
		public virtual unsafe string? Country {
			[global::Android.Runtime.Register ("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler")]
			get {
				const string __id = "getCountry.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCountry", "(Ljava/lang/String;)V", "GetSetCountry_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCountry.(Ljava/lang/String;)V";
				// Each set makes a new Java string; the finally block frees it whether or not the
				// Java call succeeds.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getHouse callbacks, built once on first request.
		/// </summary>
		static global::System.Delegate? cb_getHouse_GetHouse_Ljava_lang_String_;
		#pragma warning disable 0169
		static global::System.Delegate GetGetHouseHandler ()
		{
			if (cb_getHouse_GetHouse_Ljava_lang_String_ is null)
				cb_getHouse_GetHouse_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHouse);
			return cb_getHouse_GetHouse_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls into the managed House getter here; the result is converted to a new Java
		/// string reference.
		/// </summary>
		static nint n_GetHouse (nint jnienv, nint native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.House);
		}
		#pragma warning restore 0169

		static global::System.Delegate? cb_setHouse_SetHouse_Ljava_lang_String__V;
		#pragma warning disable 0169
		static global::System.Delegate GetSetHouse_Ljava_lang_String_Handler ()
		{
			if (cb_setHouse_SetHouse_Ljava_lang_String__V is null)
				cb_setHouse_SetHouse_Ljava_lang_String__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHouse_Ljava_lang_String_);
			return cb_setHouse_SetHouse_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java calls into the managed House setter here, passing a string reference it still owns.
		/// </summary>
		static void n_SetHouse_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_house)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? house = global::Android.Runtime.JNIEnv.GetString (native_house, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.House = house;
		}
#pragma warning restore 0169

		/// <summary>
		/// House reads and writes the Java object's value through getHouse and setHouse.
		/// </summary>
		public virtual unsafe string? House {
			[global::Android.Runtime.Register ("getHouse", "()Ljava/lang/String;", "GetGetHouseHandler")]
			get {
				const string __id = "getHouse.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setHouse", "(Ljava/lang/String;)V", "GetSetHouse_Ljava_lang_String_Handler")]
			set {
				const string __id = "setHouse.(Ljava/lang/String;)V";
				// Local reference for the new value, deleted in the finally block after the call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getLocation callbacks, built once on first request.
		/// </summary>
		static global::System.Delegate? cb_getLocation_GetLocation_Ljava_lang_String_;
		#pragma warning disable 0169
		static global::System.Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation_GetLocation_Ljava_lang_String_ is null)
				cb_getLocation_GetLocation_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation_GetLocation_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed getter path for Location, following the same ownership rules as
		/// n_GetCity.
		/// </summary>
		static nint n_GetLocation (nint jnienv, nint native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Location);
		}
		#pragma warning restore 0169

		static global::System.Delegate? cb_setLocation_SetLocation_Ljava_lang_String__V;
		#pragma warning disable 0169
		static global::System.Delegate GetSetLocation_Ljava_lang_String_Handler ()
		{
			if (cb_setLocation_SetLocation_Ljava_lang_String__V is null)
				cb_setLocation_SetLocation_Ljava_lang_String__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocation_Ljava_lang_String_);
			return cb_setLocation_SetLocation_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java-to-managed setter path for Location; the caller keeps ownership of native_location.
		/// </summary>
		static void n_SetLocation_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_location)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? location = global::Android.Runtime.JNIEnv.GetString (native_location, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Location = location;
		}
#pragma warning restore 0169

		/// <summary>
		/// Location forwards to getLocation and setLocation on the Java object.
		/// </summary>
		public virtual unsafe string? Location {
			[global::Android.Runtime.Register ("getLocation", "()Ljava/lang/String;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setLocation", "(Ljava/lang/String;)V", "GetSetLocation_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLocation.(Ljava/lang/String;)V";
				// The string reference made here lives only for this call and is removed in the
				// finally block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getStreet callbacks, built once on first request.
		/// </summary>
		static global::System.Delegate? cb_getStreet_GetStreet_Ljava_lang_String_;
		#pragma warning disable 0169
		static global::System.Delegate GetGetStreetHandler ()
		{
			if (cb_getStreet_GetStreet_Ljava_lang_String_ is null)
				cb_getStreet_GetStreet_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStreet);
			return cb_getStreet_GetStreet_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed getter path for Street, returning a new Java string reference.
		/// </summary>
		static nint n_GetStreet (nint jnienv, nint native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Street);
		}
		#pragma warning restore 0169

		static global::System.Delegate? cb_setStreet_SetStreet_Ljava_lang_String__V;
		#pragma warning disable 0169
		static global::System.Delegate GetSetStreet_Ljava_lang_String_Handler ()
		{
			if (cb_setStreet_SetStreet_Ljava_lang_String__V is null)
				cb_setStreet_SetStreet_Ljava_lang_String__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStreet_Ljava_lang_String_);
			return cb_setStreet_SetStreet_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java-to-managed setter path for Street; the incoming reference is borrowed, not freed.
		/// </summary>
		static void n_SetStreet_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_street)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? street = global::Android.Runtime.JNIEnv.GetString (native_street, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Street = street;
		}
#pragma warning restore 0169

		/// <summary>
		/// Street forwards to getStreet and setStreet on the Java object.
		/// </summary>
		public virtual unsafe string? Street {
			[global::Android.Runtime.Register ("getStreet", "()Ljava/lang/String;", "GetGetStreetHandler")]
			get {
				const string __id = "getStreet.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setStreet", "(Ljava/lang/String;)V", "GetSetStreet_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStreet.(Ljava/lang/String;)V";
				// Released in the finally block so the local reference does not outlive the call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getZip callbacks, built once on first request.
		/// </summary>
		static global::System.Delegate? cb_getZip_GetZip_Ljava_lang_String_;
		#pragma warning disable 0169
		static global::System.Delegate GetGetZipHandler ()
		{
			if (cb_getZip_GetZip_Ljava_lang_String_ is null)
				cb_getZip_GetZip_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetZip);
			return cb_getZip_GetZip_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed getter path for Zip, with the same borrowed-this, new-result-reference
		/// rules as the other getters.
		/// </summary>
		static nint n_GetZip (nint jnienv, nint native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Zip);
		}
		#pragma warning restore 0169

		static global::System.Delegate? cb_setZip_SetZip_Ljava_lang_String__V;
		#pragma warning disable 0169
		static global::System.Delegate GetSetZip_Ljava_lang_String_Handler ()
		{
			if (cb_setZip_SetZip_Ljava_lang_String__V is null)
				cb_setZip_SetZip_Ljava_lang_String__V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetZip_Ljava_lang_String_);
			return cb_setZip_SetZip_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java-to-managed setter path for Zip; the argument reference stays owned by the caller.
		/// </summary>
		static void n_SetZip_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_zip)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? zip = global::Android.Runtime.JNIEnv.GetString (native_zip, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Zip = zip;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zip forwards to getZip and setZip on the Java object; like the other six properties it
		/// carries the value as a string.
		/// </summary>
		public virtual unsafe string? Zip {
			[global::Android.Runtime.Register ("getZip", "()Ljava/lang/String;", "GetGetZipHandler")]
			get {
				const string __id = "getZip.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setZip", "(Ljava/lang/String;)V", "GetSetZip_Ljava_lang_String_Handler")]
			set {
				const string __id = "setZip.(Ljava/lang/String;)V";
				// Local reference created for this call only and deleted in the finally block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Creates a new, empty Java object. The base gets IntPtr.Zero, and the early return covers
		/// a Java handle already attached during construction. Otherwise StartCreateInstance uses
		/// the runtime type, so a C# subclass maps to its own Java class. SetHandle binds the new
		/// reference to this wrapper, then FinishCreateInstance completes construction; these three
		/// steps must stay in this order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MerchantInfoEntity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Builds a new Java object from a Parcel, with the same early return and Start, SetHandle,
		/// Finish order as the no-argument constructor; a null Parcel reaches Java as a null
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe MerchantInfoEntity (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until both JNI calls are done, so its
				// handle cannot be released by a collection while Java still reads from it.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Delegate cache for describeContents callbacks, built once on first request.
		/// </summary>
		static global::System.Delegate? cb_describeContents_DescribeContents_I;
		#pragma warning disable 0169
		static global::System.Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents_DescribeContents_I is null)
				cb_describeContents_DescribeContents_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents_DescribeContents_I;
		}

		/// <summary>
		/// Java-to-managed path for describeContents; the int from DescribeContents, including any
		/// C# override, goes back to Java unchanged.
		/// </summary>
		static int n_DescribeContents (nint jnienv, nint native__this)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns what the Java describeContents reports, the Parcelable bit mask that flags
		/// special contents such as file descriptors.
		/// </summary>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";

			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for writeToParcel callbacks, built once on first request.
		/// </summary>
		static global::System.Delegate? cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;
		#pragma warning disable 0169
		static global::System.Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V is null)
				cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;
		}

		/// <summary>
		/// Called when Java writes a managed instance into a Parcel. The destination Parcel is
		/// wrapped without taking ownership, and the raw int flags are cast to
		/// ParcelableWriteFlags. Both are then handed to WriteToParcel so a C# override can write
		/// its own data.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (nint jnienv, nint native__this, nint native_dest, int native_flags)
		{
			global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.MerchantInfoEntity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The cast keeps every bit of native_flags, including values the enum does not name.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java writeToParcel, whose Parcelable contract is to write the object's
		/// state into dest; a null dest is passed on as a Java null reference and flags travel as
		/// their underlying int.
		/// </summary>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest alive until the Java call has returned, for the same reason as in the
				// Parcel constructor.
				global::System.GC.KeepAlive (dest);
			}
		}

	}
}
