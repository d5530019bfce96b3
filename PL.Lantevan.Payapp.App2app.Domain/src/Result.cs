/*
 * Lets .NET code and Java share one abstract result object that exposes a merchant id, terminal
 * id, protocol version and transaction type, and that can be written into an Android Parcel. Calls
 * go in two directions. When Java calls a method on a .NET subclass, the runtime asks a static
 * Get…Handler for a cached delegate. That delegate points at an n_ method, which finds the managed
 * peer from the JNI handle, calls the abstract member and turns the result into a JNI value. When
 * .NET holds an instance created in Java, ResultInvoker wraps it and forwards each member to the
 * Java method through its JniPeerMembers.
 */
using Android.Runtime;
using Android.OS;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Result']"
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/Result", DoNotGenerateAcw=true)]
	public abstract class Result : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Keyed by the JNI class name and the managed type. class_ref, JniPeerMembers,
		/// ThresholdClass and ThresholdType all read from this one instance, so the Java class and
		/// the .NET type stay paired.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/Result", typeof (Result));

		/// <include file="../../../../../../doc/pl/lantevan/payapp/app2app/domain/Result.xml" path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Result']/property[@name='merchantId']" />
		public abstract string? MerchantId {
			// The three strings are the Java getter name, its JNI signature (no arguments, returns
			// java.lang.String) and the name of the static method below that hands Java a delegate
			// for calls into a .NET override.
			[Register ("getMerchantId", "()Ljava/lang/String;", "GetGetMerchantIdHandler")]
			get;
		}

		/// <summary>
		/// Stays null until the handler first runs, then holds one delegate for the life of the
		/// process. The null check is not locked, so two first calls at the same moment may each
		/// build a delegate; either one works.
		/// </summary>
		static Delegate? cb_getMerchantId_GetMerchantId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetMerchantId in a delegate of the _JniMarshal_PP_L shape, which takes the env
		/// and this pointers and returns a pointer, matching that method's signature.
		/// </summary>
		static Delegate GetGetMerchantIdHandler ()
		{
			if (cb_getMerchantId_GetMerchantId_Ljava_lang_String_ == null)
				cb_getMerchantId_GetMerchantId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMerchantId);
			return cb_getMerchantId_GetMerchantId_Ljava_lang_String_;
		}

		static IntPtr n_GetMerchantId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming handle owned by the JNI caller, so the wrapper
			// neither takes nor deletes it. The null-forgiving operator assumes a managed peer
			// exists for that handle.
			global::PL.Lantevan.Payapp.App2app.Domain.Result __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Result> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string, and its reference is what Java
			// receives as the getter's return value.
			return JNIEnv.NewString (__this.MerchantId);
		}
#pragma warning restore 0169

		/// <include file="../../../../../../doc/pl/lantevan/payapp/app2app/domain/Result.xml" path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Result']/property[@name='protocolVersion']" />
		public abstract long ProtocolVersion {
			[Register ("getProtocolVersion", "()J", "GetGetProtocolVersionHandler")]
			get;
		}

		/// <summary>
		/// Same lazy cache pattern as the merchant id handler, but sized for a method that returns
		/// a Java long.
		/// </summary>
		static Delegate? cb_getProtocolVersion_GetProtocolVersion_J;
#pragma warning disable 0169
		static Delegate GetGetProtocolVersionHandler ()
		{
			if (cb_getProtocolVersion_GetProtocolVersion_J == null)
				cb_getProtocolVersion_GetProtocolVersion_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetProtocolVersion);
			return cb_getProtocolVersion_GetProtocolVersion_J;
		}

		/// <summary>
		/// A Java long and a C# long are both 64-bit, so the value crosses without any handle
		/// conversion.
		/// </summary>
		static long n_GetProtocolVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::PL.Lantevan.Payapp.App2app.Domain.Result __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Result> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProtocolVersion;
		}
#pragma warning restore 0169

		/// <include file="../../../../../../doc/pl/lantevan/payapp/app2app/domain/Result.xml" path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Result']/property[@name='terminalId']" />
		public abstract string? TerminalId {
			[Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
			get;
		}

		/// <summary>
		/// Same lazy cache as above, for the terminal id getter.
		/// </summary>
		static Delegate? cb_getTerminalId_GetTerminalId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTerminalIdHandler ()
		{
			if (cb_getTerminalId_GetTerminalId_Ljava_lang_String_ == null)
				cb_getTerminalId_GetTerminalId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalId);
			return cb_getTerminalId_GetTerminalId_Ljava_lang_String_;
		}

		static IntPtr n_GetTerminalId (IntPtr jnienv, IntPtr native__this)
		{
			global::PL.Lantevan.Payapp.App2app.Domain.Result __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Result> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The same conversion as for the merchant id, copying the managed string into a new
			// Java string.
			return JNIEnv.NewString (__this.TerminalId);
		}
#pragma warning restore 0169

		/// <include file="../../../../../../doc/pl/lantevan/payapp/app2app/domain/Result.xml" path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Result']/property[@name='transactionType']" />
		public abstract global::PL.Lantevan.Payapp.App2app.Domain.TransactionType? TransactionType {
			[Register ("getTransactionType", "()Lpl/lantevan/payapp/app2app/domain/TransactionType;", "GetGetTransactionTypeHandler")]
			get;
		}

		/// <summary>
		/// Cache for the handler that returns the transaction type object reference.
		/// </summary>
		static Delegate? cb_getTransactionType_GetTransactionType_Lpl_lantevan_payapp_app2app_domain_TransactionType_;
#pragma warning disable 0169
		static Delegate GetGetTransactionTypeHandler ()
		{
			if (cb_getTransactionType_GetTransactionType_Lpl_lantevan_payapp_app2app_domain_TransactionType_ == null)
				cb_getTransactionType_GetTransactionType_Lpl_lantevan_payapp_app2app_domain_TransactionType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransactionType);
			return cb_getTransactionType_GetTransactionType_Lpl_lantevan_payapp_app2app_domain_TransactionType_;
		}

		static IntPtr n_GetTransactionType (IntPtr jnienv, IntPtr native__this)
		{
			global::PL.Lantevan.Payapp.App2app.Domain.Result __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Result> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the string getters, this hands back a local reference to the Java peer of the
			// returned TransactionType object rather than building a new Java object.
			return JNIEnv.ToLocalJniHandle (__this.TransactionType);
		}
#pragma warning restore 0169

		/// <include file="../../../../../../doc/pl/lantevan/payapp/app2app/domain/Result.xml" path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Result']/method[@name='describeContents' and count(parameter)=0]" />
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public abstract int DescribeContents ();

		static Delegate? cb_describeContents_DescribeContents_I;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents_DescribeContents_I == null)
				cb_describeContents_DescribeContents_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents_DescribeContents_I;
		}

		/// <summary>
		/// Returns the managed override's int unchanged to the Parcelable contract's caller.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::PL.Lantevan.Payapp.App2app.Domain.Result __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Result> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <include file="../../../../../../doc/pl/lantevan/payapp/app2app/domain/Result.xml" path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Result']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]" />
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public abstract void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags);

		static Delegate? cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V == null)
				cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_WriteToParcel_Landroid_os_Parcel_I_V;
		}

		/// <summary>
		/// Unlike the getters, this handler receives two extra raw arguments: the Parcel handle and
		/// the flags as a plain int.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::PL.Lantevan.Payapp.App2app.Domain.Result __this = global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Result> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the Parcel's managed wrapper without taking ownership of its handle. This
			// overload has no env argument, and dest can be null.
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The cast does not validate the value, so unknown flag bits pass through to the
			// override unchanged.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// This method is called by our JNI exports in order to get access to a strongly typed JniPeerMembers,
		// for use in invoking constructors, methods and fields.
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		// This property is called to get the Type wrapped by this class. It is used to determine whether a particular
		// instance should be wrapped by this or a more derived wrapper type.
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Returns the JNI class handle held by the shared _members instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Reports Result's managed type from the same _members, so this property and
		/// ThresholdClass describe one pairing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		// This constructor is called by the runtime to instantiate this java instance. It is used to establish the
		//	link between an Object instance and a Java peer.  You should never invoke this constructor directly.
		protected Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}

	/// <summary>
	/// A concrete subclass is needed because Result is abstract and cannot wrap a Java instance
	/// itself. This one registers under the same Java class name, and each override calls back into
	/// Java.
	/// </summary>
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/Result", DoNotGenerateAcw=true)]
	internal class ResultInvoker : Result {
		/// <summary>
		/// Uses its own peer members with typeof(ResultInvoker), so ThresholdType reports the
		/// invoker while the JNI class stays the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/Result", typeof (ResultInvoker));

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Passes the handle and ownership choice straight to Result's protected constructor.
		/// </summary>
		public ResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
#pragma warning disable 0169
		public override string? MerchantId {
			[Register ("getMerchantId", "()Ljava/lang/String;", "GetGetMerchantIdHandler")]
			get {
				// The "name.signature" key is how InstanceMethods looks up the Java method on this
				// object.
				const string __id = "getMerchantId.()Ljava/lang/String;";
			
				// The finally block is empty because no arguments were marshalled, so nothing
				// needs to be kept alive or released.
				try {
					// An abstract-method invoke makes a virtual call, so the Java object's own
					// override runs. The argument list is null because the getter takes no
					// parameters.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to GetString, which
					// copies the characters and releases the reference. A Java null comes back as
					// a C# null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		public override long ProtocolVersion {
			[Register ("getProtocolVersion", "()J", "GetGetProtocolVersionHandler")]
			get {
				const string __id = "getProtocolVersion.()J";
			
				try {
					// The primitive result comes back directly, with no reference to release.
					return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				} finally {
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		public override string? TerminalId {
			[Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler")]
			get {
				const string __id = "getTerminalId.()Ljava/lang/String;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Same copy-and-release step as MerchantId.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		public override global::PL.Lantevan.Payapp.App2app.Domain.TransactionType? TransactionType {
			[Register ("getTransactionType", "()Lpl/lantevan/payapp/app2app/domain/TransactionType;", "GetGetTransactionTypeHandler")]
			get {
				const string __id = "getTransactionType.()Lpl/lantevan/payapp/app2app/domain/TransactionType;";
			
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject reuses or creates the managed TransactionType wrapper for the
					// returned reference and takes ownership of that local reference.
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			
			try {
				// The Java int from describeContents is returned unchanged.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				// Two stack slots, in the order of the (Parcel, int) signature. They live only for
				// this call, which is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is sent as a zero handle, which Java sees as null. Otherwise the
				// raw handle of the Parcel's Java peer is passed.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle of dest is in __args, so this keeps the Parcel wrapper
				// reachable, and its handle valid, until the Java call has returned.
				GC.KeepAlive (dest);
			}
		}
#pragma warning restore 0169

	}
}
