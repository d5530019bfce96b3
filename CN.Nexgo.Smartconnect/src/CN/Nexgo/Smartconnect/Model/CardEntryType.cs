/*
 * Exposes the Java enum cn.nexgo.smartconnect.model.CardEntryType to managed code as a sealed
 * wrapper with five constant properties. Each constant is read from its Java static field on every
 * access. ValueOf and Values call the enum's static Java methods. All of these resolve fields and
 * methods through the shared _members table, keyed by Java name plus JNI signature. Instances come
 * only from existing Java objects through the internal handle constructor, so managed code cannot
 * add constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardEntryType']"
	[Register ("cn/nexgo/smartconnect/model/CardEntryType", DoNotGenerateAcw=true)]
	public sealed class CardEntryType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardEntryType']/field[@name='C']"
		[Register ("C")]
		public static global::CN.Nexgo.Smartconnect.Model.CardEntryType C {
			// Nothing is stored on the managed side; each read fetches the Java static field
			// again. The key is "name.descriptor", so
			// "C.Lcn/nexgo/smartconnect/model/CardEntryType;" means field C of type CardEntryType,
			// and a mismatch in either part surfaces as a Java error when the getter runs.
			get {
				// TransferLocalRef gives the fresh local reference to the wrapper, which releases
				// it, so reading constants in a loop does not build up JNI local references.
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardEntryType> (_members.StaticFields.GetObjectValue ("C.Lcn/nexgo/smartconnect/model/CardEntryType;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardEntryType']/field[@name='CL']"
		[Register ("CL")]
		public static global::CN.Nexgo.Smartconnect.Model.CardEntryType Cl {
			// Same lookup, keyed on the Java name CL; the string key, not the property name Cl,
			// picks the field.
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardEntryType> (_members.StaticFields.GetObjectValue ("CL.Lcn/nexgo/smartconnect/model/CardEntryType;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardEntryType']/field[@name='CODE']"
		[Register ("CODE")]
		public static global::CN.Nexgo.Smartconnect.Model.CardEntryType Code {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardEntryType> (_members.StaticFields.GetObjectValue ("CODE.Lcn/nexgo/smartconnect/model/CardEntryType;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardEntryType']/field[@name='MANUAL']"
		[Register ("MANUAL")]
		public static global::CN.Nexgo.Smartconnect.Model.CardEntryType Manual {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardEntryType> (_members.StaticFields.GetObjectValue ("MANUAL.Lcn/nexgo/smartconnect/model/CardEntryType;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardEntryType']/field[@name='S']"
		[Register ("S")]
		public static global::CN.Nexgo.Smartconnect.Model.CardEntryType S {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardEntryType> (_members.StaticFields.GetObjectValue ("S.Lcn/nexgo/smartconnect/model/CardEntryType;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		/// <summary>
		/// Hides the inherited class_ref so callers get the JNI class handle of CardEntryType
		/// itself, taken from _members.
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

		/// <summary>
		/// Both threshold members read from _members, so the runtime sees the same Java class and
		/// managed type that every lookup in this file uses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/9687")]
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/9687")]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// The runtime calls this to wrap a Java object it already holds; transfer says whether the
		/// wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		internal CardEntryType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardEntryType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcn/nexgo/smartconnect/model/CardEntryType;", "")]
		public static unsafe global::CN.Nexgo.Smartconnect.Model.CardEntryType ValueOf (string name)
		{
			// The Java string is created before the try so the finally can always delete it,
			// whether valueOf returns or throws.
			var native_name = Android.Runtime.JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcn/nexgo/smartconnect/model/CardEntryType;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches the name exactly, so "MANUAL" yields Manual, while
				// "manual" or an unknown name makes Java throw, and that exception comes back out
				// of this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardEntryType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardEntryType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcn/nexgo/smartconnect/model/CardEntryType;", "")]
		public static unsafe global::CN.Nexgo.Smartconnect.Model.CardEntryType[] Values ()
		{
			const string __id = "values.()[Lcn/nexgo/smartconnect/model/CardEntryType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's values() returns a new array in declaration order; GetArray builds a
				// managed array of wrappers from it and takes over the array's local reference.
				return (global::CN.Nexgo.Smartconnect.Model.CardEntryType[]) Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Nexgo.Smartconnect.Model.CardEntryType));
			} finally {
			}
		}

		/// <summary>
		/// Created once at type initialization; the slash-separated class name is the JNI name that
		/// every field and method lookup above is resolved against.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("cn/nexgo/smartconnect/model/CardEntryType", typeof (CardEntryType));
	}
}
