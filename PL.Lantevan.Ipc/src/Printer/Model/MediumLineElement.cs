/*
 * Wraps the Java class MediumLineElement, an Element subtype built from a text string and an
 * Align. It has the same shape as BigLineElement and differs only in the Java class it binds. The
 * public constructor creates the Java object; the internal one adopts a handle made elsewhere.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='MediumLineElement']"
	[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/model/MediumLineElement", DoNotGenerateAcw=true)]
	public sealed class MediumLineElement : global::PL.Lantevan.Ipc.Printer.Model.Element {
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
		/// Adopts an existing Java handle; transfer tells whether the reference now belongs to this
		/// wrapper.
		/// </summary>
		internal MediumLineElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/model/MediumLineElement", typeof (MediumLineElement));



		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='MediumLineElement']/constructor[@name='MediumLineElement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='pl.lantevan.ipc.printer.model.Align']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Lpl/lantevan/ipc/printer/model/Align;)V", "")]
		public unsafe MediumLineElement (string? content, global::PL.Lantevan.Ipc.Printer.Model.Align? align) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object already exists and is bound, so the
			// creation steps are skipped.
			if (Handle != IntPtr.Zero)
				return;
			// Local reference for content, deleted in the finally block even if construction
			// throws.
			var native_content = global::Android.Runtime.JNIEnv.NewString (content);


			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_content);
				// A null align is passed to Java as null.
				__args [1] = new JniArgumentValue ((align == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) align).Handle);
				// The signature must match a Java constructor taking String then Align, in that
				// order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lpl/lantevan/ipc/printer/model/Align;)V", ((object) this).GetType (), __args);
				// Binding the handle first lets FinishCreateInstance run the Java constructor
				// against this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lpl/lantevan/ipc/printer/model/Align;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_content);
				// Holds align until the constructor call no longer needs its handle.
				global::System.GC.KeepAlive (align);
			}
		}

	}
}
