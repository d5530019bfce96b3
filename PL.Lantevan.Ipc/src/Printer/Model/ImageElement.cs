/*
 * Wraps the Java class ImageElement and its nested Companion. Companion.Build turns an Android
 * Bitmap, an Align, a compression format and two integers into an Element. ImageElement itself
 * derives from Java.Lang.Object, not Element, and offers only two integer constants and a
 * no-argument constructor. Build is an instance method, so a Companion object is needed first,
 * either from its public constructor or by wrapping a handle. Reference arguments go across as raw
 * JNI handles and are kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer.Model {
	[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/model/ImageElement", DoNotGenerateAcw=true)]
	public sealed class ImageElement : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='ImageElement']/field[@name='MAX_WIDTH']"
		[Register ("MAX_WIDTH")]
		public const int MaxWidth = 378;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='ImageElement']/field[@name='QUALITY']"
		[Register ("QUALITY")]
		public const int Quality = 100;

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
		/// Used when the runtime wraps an ImageElement that already exists in Java.
		/// </summary>
		internal ImageElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/model/ImageElement", typeof (ImageElement));



		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='ImageElement']/constructor[@name='ImageElement' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ImageElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the handle is already bound; otherwise a new Java ImageElement is
			// made through its no-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='ImageElement$Companion']"
		[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/model/ImageElement$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/model/ImageElement$Companion", typeof (Companion));



			// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='ImageElement.Companion']/constructor[@name='ImageElement.Companion' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Companion () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructor: a set handle means the Java object
				// already exists.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.printer.model']/class[@name='ImageElement.Companion']/method[@name='build' and count(parameter)=5 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='pl.lantevan.ipc.printer.model.Align'] and parameter[3][@type='android.graphics.Bitmap.CompressFormat'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
			[global::Android.Runtime.Register ("build", "(Landroid/graphics/Bitmap;Lpl/lantevan/ipc/printer/model/Align;Landroid/graphics/Bitmap$CompressFormat;II)Lpl/lantevan/ipc/printer/model/Element;", "")]
			public unsafe global::PL.Lantevan.Ipc.Printer.Model.Element? Build (global::Android.Graphics.Bitmap? bitmap, global::PL.Lantevan.Ipc.Printer.Model.Align? align, global::Android.Graphics.Bitmap.CompressFormat? imageFormat, int quality, int encodeFlag)
			{
				// The signature fixes the parameter order as bitmap, align, format, int, int, with
				// return type Element; the argument array below must follow it exactly.
				const string __id = "build.(Landroid/graphics/Bitmap;Lpl/lantevan/ipc/printer/model/Align;Landroid/graphics/Bitmap$CompressFormat;II)Lpl/lantevan/ipc/printer/model/Element;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					// A null bitmap, align or format is sent to Java as null; how build treats
					// that is decided on the Java side.
					__args [0] = new JniArgumentValue ((bitmap == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
					__args [1] = new JniArgumentValue ((align == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) align).Handle);
					__args [2] = new JniArgumentValue ((imageFormat == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) imageFormat).Handle);
					// quality and encodeFlag cross as plain Java ints with no range check here;
					// for example, quality 80 arrives in Java as 80.
					__args [3] = new JniArgumentValue (quality);
					__args [4] = new JniArgumentValue (encodeFlag);
					// Non-virtual call of the Java build method on this Companion object.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The result is wrapped as Element; because Element is abstract, a concrete
					// managed type such as ElementInvoker is needed to wrap it.
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Model.Element> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// These KeepAlive calls hold the managed wrappers until after the JNI call, so
					// their Java references are not released while the raw handles are in use.
					global::System.GC.KeepAlive (bitmap);
					global::System.GC.KeepAlive (align);
					global::System.GC.KeepAlive (imageFormat);
				}
			}

		}
	}
}
