/*
 * Wraps the Java enum cn.nexgo.smartconnect.model.CardProduct as a sealed managed class with
 * fourteen static properties, one per Java constant bound here. Every property fetches its Java
 * static field on each read and wraps the returned reference; apart from the IDs held by _members,
 * nothing is cached on the managed side. ValueOf turns a constant name into its wrapper by calling
 * Java's valueOf, and Values returns all constants as a managed array. The wrapper can only be
 * created around existing Java objects, through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']"
	[Register ("cn/nexgo/smartconnect/model/CardProduct", DoNotGenerateAcw=true)]
	public sealed class CardProduct : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/field[@name='AMEX']"
		[Register ("AMEX")]
		public static global::CN.Nexgo.Smartconnect.Model.CardProduct Amex {
			// The key joins the Java field name and its JNI type descriptor with a dot. For AMEX
			// that is field AMEX of type cn/nexgo/smartconnect/model/CardProduct, and the Java
			// class must declare exactly that for the read to succeed.
			get {
				// The local reference from GetObjectValue is handed to the wrapper with
				// TransferLocalRef, so the getter leaves no JNI local reference behind.
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (_members.StaticFields.GetObjectValue ("AMEX.Lcn/nexgo/smartconnect/model/CardProduct;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/field[@name='CUP']"
		[Register ("CUP")]
		public static global::CN.Nexgo.Smartconnect.Model.CardProduct Cup {
			// The managed name is a recased form of the Java name. Only the string key decides
			// which field is read, so renaming the property changes nothing on the Java side, but
			// editing the key does.
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (_members.StaticFields.GetObjectValue ("CUP.Lcn/nexgo/smartconnect/model/CardProduct;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/field[@name='DISCOVERY']"
		[Register ("DISCOVERY")]
		public static global::CN.Nexgo.Smartconnect.Model.CardProduct Discovery {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (_members.StaticFields.GetObjectValue ("DISCOVERY.Lcn/nexgo/smartconnect/model/CardProduct;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/field[@name='JCB']"
		[Register ("JCB")]
		public static global::CN.Nexgo.Smartconnect.Model.CardProduct Jcb {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (_members.StaticFields.GetObjectValue ("JCB.Lcn/nexgo/smartconnect/model/CardProduct;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/field[@name='JCBANDVISA']"
		[Register ("JCBANDVISA")]
		public static global::CN.Nexgo.Smartconnect.Model.CardProduct Jcbandvisa {
			// Jcbandvisa is a Java constant of its own; reading it does not touch the Jcb or Visa
			// fields, and an equality test against either of those will not match it.
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (_members.StaticFields.GetObjectValue ("JCBANDVISA.Lcn/nexgo/smartconnect/model/CardProduct;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/field[@name='Maestro']"
		[Register ("Maestro")]
		public static global::CN.Nexgo.Smartconnect.Model.CardProduct Maestro {
			// Unlike the other keys, this Java field name is mixed case, Maestro, and the key must
			// keep that exact case because JNI lookups are case-sensitive.
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (_members.StaticFields.GetObjectValue ("Maestro.Lcn/nexgo/smartconnect/model/CardProduct;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/field[@name='MASTER']"
		[Register ("MASTER")]
		public static global::CN.Nexgo.Smartconnect.Model.CardProduct Master {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (_members.StaticFields.GetObjectValue ("MASTER.Lcn/nexgo/smartconnect/model/CardProduct;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::CN.Nexgo.Smartconnect.Model.CardProduct None {
			// None and Unknow are separate Java constants, so code testing for one does not catch
			// the other.
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (_members.StaticFields.GetObjectValue ("NONE.Lcn/nexgo/smartconnect/model/CardProduct;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/field[@name='PURE']"
		[Register ("PURE")]
		public static global::CN.Nexgo.Smartconnect.Model.CardProduct Pure {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (_members.StaticFields.GetObjectValue ("PURE.Lcn/nexgo/smartconnect/model/CardProduct;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/field[@name='RUPAY']"
		[Register ("RUPAY")]
		public static global::CN.Nexgo.Smartconnect.Model.CardProduct Rupay {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (_members.StaticFields.GetObjectValue ("RUPAY.Lcn/nexgo/smartconnect/model/CardProduct;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/field[@name='TROY']"
		[Register ("TROY")]
		public static global::CN.Nexgo.Smartconnect.Model.CardProduct Troy {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (_members.StaticFields.GetObjectValue ("TROY.Lcn/nexgo/smartconnect/model/CardProduct;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/field[@name='UNIONPAY']"
		[Register ("UNIONPAY")]
		public static global::CN.Nexgo.Smartconnect.Model.CardProduct Unionpay {
			// Unionpay reads its own field, distinct from Cup, and the two never compare equal.
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (_members.StaticFields.GetObjectValue ("UNIONPAY.Lcn/nexgo/smartconnect/model/CardProduct;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/field[@name='UNKNOW']"
		[Register ("UNKNOW")]
		public static global::CN.Nexgo.Smartconnect.Model.CardProduct Unknow {
			// The key spells the Java name UNKNOW as declared, and the property keeps that
			// spelling.
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (_members.StaticFields.GetObjectValue ("UNKNOW.Lcn/nexgo/smartconnect/model/CardProduct;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/field[@name='VISA']"
		[Register ("VISA")]
		public static global::CN.Nexgo.Smartconnect.Model.CardProduct Visa {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (_members.StaticFields.GetObjectValue ("VISA.Lcn/nexgo/smartconnect/model/CardProduct;").Handle, JniHandleOwnership.TransferLocalRef);

			}
		}

		/// <summary>
		/// Hides the inherited class_ref and returns the JNI class handle held by _members for
		/// CardProduct.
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
		/// ThresholdClass and ThresholdType report the Java class and managed type of this wrapper,
		/// both taken from _members. Because the class is sealed, an instance's own type always
		/// equals ThresholdType.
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
		/// Internal, so only this assembly and the runtime can wrap a Java CardProduct; transfer
		/// decides whether the new wrapper owns javaReference.
		/// </summary>
		internal CardProduct (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcn/nexgo/smartconnect/model/CardProduct;", "")]
		public static unsafe global::CN.Nexgo.Smartconnect.Model.CardProduct ValueOf (string name)
		{
			// The name becomes a Java string local reference outside the try, and the finally
			// releases it after the call whatever the outcome.
			var native_name = Android.Runtime.JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcn/nexgo/smartconnect/model/CardProduct;";
			try {
				// A single stack-allocated argument slot carries the string reference; it lives
				// only for this call, so no heap buffer is needed.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf needs an exact constant name: "VISA" gives Visa, while "Visa" or
				// a name outside the enum makes Java throw, and the call fails with that
				// exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.CardProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the argument here does not affect the result, which was already wrapped
				// with its own reference.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='CardProduct']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcn/nexgo/smartconnect/model/CardProduct;", "")]
		public static unsafe global::CN.Nexgo.Smartconnect.Model.CardProduct[] Values ()
		{
			const string __id = "values.()[Lcn/nexgo/smartconnect/model/CardProduct;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// values() returns a fresh Java array in declaration order. GetArray builds a
				// separate managed CardProduct array from it and takes over the array's local
				// reference, so changing the managed array does not touch Java.
				return (global::CN.Nexgo.Smartconnect.Model.CardProduct[]) Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Nexgo.Smartconnect.Model.CardProduct));
			} finally {
			}
		}

		/// <summary>
		/// Built once when the type initializes; the class name must match the Java class exactly,
		/// since every key above is looked up inside that class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("cn/nexgo/smartconnect/model/CardProduct", typeof (CardProduct));
	}
}
