/*
 * Binds the abstract Java class Element, the base of the line elements and the return type of
 * ImageElement.Companion.Build. Element carries only the JNI binding, plus a no-argument
 * constructor for subclasses. ElementInvoker is a concrete wrapper for the same Java class, so an
 * Element handle can still get a managed object even though Element itself is abstract.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer.Model {
	[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/model/Element", DoNotGenerateAcw=true)]
	public abstract class Element : global::Java.Lang.Object {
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
		/// Protected so subclasses can pass an existing Java handle, with its ownership mode, up
		/// the chain.
		/// </summary>
		protected Element (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/model/Element", typeof (Element));



		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='Element']/constructor[@name='Element' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Element () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the wrapper is being built for a Java object that already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so the Java object created matches the class actually
			// being constructed, which matters when Element is subclassed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	/// <summary>
	/// Registered under the same Java class name as Element; it adds no members and only supplies a
	/// non-abstract type for wrapping Element handles.
	/// </summary>
	[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/model/Element", DoNotGenerateAcw=true)]
	internal class ElementInvoker : global::PL.Lantevan.Ipc.Printer.Model.Element {
		public ElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Its own member table maps the Java Element class to ElementInvoker as the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/model/Element", typeof (ElementInvoker));
	}
}
