/*
 * Exposes the Java enum Align to C#. Its three constants, CENTER, LEFT and RIGHT, are read from
 * Java static fields on every property access. ValueOf and Values forward to the Java enum's
 * valueOf and values. Every call goes through the shared _members table, and each returned JNI
 * local reference is handed over with TransferLocalRef so the interop runtime frees it. The line
 * element constructors and ImageElement.Companion.Build take an Align to place their content.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer.Model {
	/// <summary>
	/// Sealed and without a public constructor, so instances come only from the static properties,
	/// ValueOf, Values, or the runtime wrapping an existing handle.
	/// </summary>
	[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/model/Align", DoNotGenerateAcw=true)]
	public sealed class Align : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='Align']/field[@name='CENTER']"
		[Register ("CENTER")]
		public static global::PL.Lantevan.Ipc.Printer.Model.Align Center {
			// Nothing is cached: each get does one JNI static field read and wraps the result.
			get {
				// The id joins the Java field name and its JNI type signature; if either does not
				// match the Java class, the lookup fails at run time.
				const string __id = "CENTER.Lpl/lantevan/ipc/printer/model/Align;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Model.Align> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='Align']/field[@name='LEFT']"
		[Register ("LEFT")]
		public static global::PL.Lantevan.Ipc.Printer.Model.Align Left {
			get {
				const string __id = "LEFT.Lpl/lantevan/ipc/printer/model/Align;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Model.Align> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='Align']/field[@name='RIGHT']"
		[Register ("RIGHT")]
		public static global::PL.Lantevan.Ipc.Printer.Model.Align Right {
			get {
				const string __id = "RIGHT.Lpl/lantevan/ipc/printer/model/Align;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Model.Align> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref and returns the JNI handle of the Java Align class resolved by
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the interop runtime wrap an existing Java Align handle; transfer says whether this
		/// wrapper takes over that reference.
		/// </summary>
		internal Align (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Used by every member here; it resolves fields and methods of the named Java class and
		/// maps that class to Align.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/model/Align", typeof (Align));



		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='Align']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lpl/lantevan/ipc/printer/model/Align;", "")]
		public static unsafe global::PL.Lantevan.Ipc.Printer.Model.Align? ValueOf (string? value)
		{
			// Creates a Java string as a JNI local reference; the finally block deletes it whether
			// or not the call throws.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Java enum valueOf needs the exact, case-sensitive constant name. For example,
				// "CENTER" gives the same constant as Center, while "center" makes Java throw
				// IllegalArgumentException, which reaches the caller as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lpl/lantevan/ipc/printer/model/Align;", __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Model.Align> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='Align']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lpl/lantevan/ipc/printer/model/Align;", "")]
		public static unsafe global::PL.Lantevan.Ipc.Printer.Model.Align?[]? Values ()
		{
			const string __id = "values.()[Lpl/lantevan/ipc/printer/model/Align;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// values builds a new Java array on each call; GetArray turns it into a managed Align
			// array and takes the local reference.
			return (global::PL.Lantevan.Ipc.Printer.Model.Align?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::PL.Lantevan.Ipc.Printer.Model.Align));
		}

	}
}
