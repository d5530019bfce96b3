/*
 * Exposes a Java enum of receipt types to C#. Each of the four static properties Email, Phone,
 * Print and Qr reads the matching Java enum constant over JNI, while Values and ValueOf forward to
 * the enum's standard static methods. Field IDs are looked up once and cached in static fields,
 * but the constant itself is read and wrapped again on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace CN.Nexgo.Smartconnect.Model
{
	/// <summary>
	/// Sealed and given only an internal constructor, so code outside this assembly cannot create
	/// or subclass it; instances come from wrapping Java enum constants.
	/// </summary>
	[global::Android.Runtime.Register ("cn/nexgo/smartconnect/model/ReceiptType", DoNotGenerateAcw=true)]
	public sealed class ReceiptType : global::Java.Lang.Enum
	{

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		static IntPtr EMAIL_jfieldId;
		/// <summary>
		/// On first use looks up the field ID, then on every call reads the static field and wraps
		/// the returned local reference, which TransferLocalRef releases after wrapping.
		/// </summary>
		[global::Android.Runtime.Register ("EMAIL")]
		public static global::CN.Nexgo.Smartconnect.Model.ReceiptType? Email {
			get {
				if (EMAIL_jfieldId == IntPtr.Zero)
					EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMAIL", "Lcn/nexgo/smartconnect/model/ReceiptType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMAIL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.ReceiptType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		static IntPtr PHONE_jfieldId;
		[global::Android.Runtime.Register ("PHONE")]
		public static global::CN.Nexgo.Smartconnect.Model.ReceiptType? Phone {
			get {
				if (PHONE_jfieldId == IntPtr.Zero)
					PHONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONE", "Lcn/nexgo/smartconnect/model/ReceiptType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PHONE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.ReceiptType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		static IntPtr PRINT_jfieldId;
		[global::Android.Runtime.Register ("PRINT")]
		public static global::CN.Nexgo.Smartconnect.Model.ReceiptType? Print {
			get {
				if (PRINT_jfieldId == IntPtr.Zero)
					PRINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINT", "Lcn/nexgo/smartconnect/model/ReceiptType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.ReceiptType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		static IntPtr QR_jfieldId;
		[global::Android.Runtime.Register ("QR")]
		public static global::CN.Nexgo.Smartconnect.Model.ReceiptType? Qr {
			get {
				if (QR_jfieldId == IntPtr.Zero)
					QR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QR", "Lcn/nexgo/smartconnect/model/ReceiptType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.ReceiptType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/model/ReceiptType", typeof (ReceiptType));

		/// <summary>
		/// Class handle the four constant getters pass to the static field calls.
		/// </summary>
		internal static new nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum constant; the runtime calls it when converting a JNI
		/// reference into a ReceiptType.
		/// </summary>
		internal ReceiptType (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the Java enum's values() and converts the returned Java array into a managed
		/// ReceiptType array, in the Java declaration order; TransferLocalRef releases the array
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcn/nexgo/smartconnect/model/ReceiptType;", "")]
		public static unsafe new global::CN.Nexgo.Smartconnect.Model.ReceiptType[] Values ()
		{
			const string __id = "values.()[Lcn/nexgo/smartconnect/model/ReceiptType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::CN.Nexgo.Smartconnect.Model.ReceiptType[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Nexgo.Smartconnect.Model.ReceiptType));
			} finally {
			}
		}
		/// <summary>
		/// Converts name to a Java string, calls valueOf and deletes that local reference in the
		/// finally block. As with any Java enum, a name that matches no constant makes valueOf
		/// throw; otherwise the ! asserts the result is not null.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcn/nexgo/smartconnect/model/ReceiptType;", "")]
		public static unsafe global::CN.Nexgo.Smartconnect.Model.ReceiptType ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcn/nexgo/smartconnect/model/ReceiptType;";
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.ReceiptType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
