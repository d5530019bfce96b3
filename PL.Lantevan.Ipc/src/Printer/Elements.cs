/*
 * Binds the Java printer classes Elements and Elements$Builder for .NET. A caller creates a
 * Builder, sets Content to a list of Element peers and calls Build to get the Java Elements
 * wrapped as a managed peer. Each managed type finds its Java class through its static
 * JniPeerMembers, and every Java call goes through that member table by its JNI name and
 * signature. Elements has no public constructor, so managed code gets one from Build or by
 * wrapping an existing Java reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer {

	/// <summary>
	/// Managed peer for the Java class Elements: the list of printout elements a TemplateGenerator
	/// lays out.
	/// </summary>
	[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/Elements", DoNotGenerateAcw=true)]
	public sealed class Elements : global::Java.Lang.Object {
		/// <summary>
		/// The handle of the Java class this peer type is registered for, taken from the member
		/// table.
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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether this peer takes over the given
		/// reference. Object.GetObject uses this constructor shape when it wraps a returned handle.
		/// </summary>
		internal Elements (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Looked up by its JNI class name, which matches the Register attribute above so that
		/// calls resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/Elements", typeof (Elements));

		/// <summary>
		/// Builder peer for the nested Java class Elements$Builder.
		/// </summary>
		[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/Elements$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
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

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/Elements$Builder", typeof (Builder));

			/// <summary>
			/// Creates a new Java Elements$Builder through its no-argument constructor.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already bound means the Java object exists; a second one must not be made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// StartCreateInstance yields a local reference, SetHandle binds it to this peer
				// and takes ownership of it, and FinishCreateInstance completes the Java
				// constructor call, so the peer holds the object before construction ends.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Set-only; each set calls the Java setContent once with the list as it stands at that
			/// moment.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::PL.Lantevan.Ipc.Printer.Model.Element>? Content {
				// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.printer']/class[@name='Elements.Builder']/method[@name='setContent' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;pl.lantevan.ipc.printer.model.Element&gt;']]"
				[global::Android.Runtime.Register ("setContent", "(Ljava/util/List;)V", "")]
				set {
					const string __id = "setContent.(Ljava/util/List;)V";
					// The list is copied into a Java list through a local reference owned here.
					IntPtr native_value = global::Android.Runtime.JavaList<global::PL.Lantevan.Ipc.Printer.Model.Element>.ToLocalJniHandle (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						// Nonvirtual, so the setContent of this exact Java class runs.
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						// Runs even when the call throws, so the local reference never outlives
						// this setter; KeepAlive holds the managed list until the Java call has
						// returned.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
						global::System.GC.KeepAlive (value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.printer']/class[@name='Elements.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lpl/lantevan/ipc/printer/Elements;", "")]
			public unsafe global::PL.Lantevan.Ipc.Printer.Elements? Build ()
			{
				// Runs the Java build and wraps the returned local reference in an Elements peer
				// that takes ownership of it; a null Java result gives null.
				const string __id = "build.()Lpl/lantevan/ipc/printer/Elements;";
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Elements> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
