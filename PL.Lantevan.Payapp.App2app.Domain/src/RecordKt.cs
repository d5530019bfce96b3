/*
 * Makes the Java class RecordKt usable from .NET as a sealed peer type that has no members of its
 * own beyond the runtime plumbing. One static JniPeerMembers instance ties the Java class name to
 * this managed type, and every property here reads from it. Instances can only be made by wrapping
 * an existing Java reference through the internal constructor.
 */
using System;
using Android.Runtime;

namespace PL.Lantevan.Payapp.App2app.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='RecordKt']"
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/RecordKt", DoNotGenerateAcw=true)]
	public sealed class RecordKt : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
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

		internal RecordKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and readonly, so the Java class name is bound to this type once per process and
		/// shared by every property above.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/RecordKt", typeof (RecordKt));

	}
}
