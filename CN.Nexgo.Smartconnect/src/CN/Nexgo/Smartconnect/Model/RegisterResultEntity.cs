/*
 * Binds a Java result class as a managed wrapper that has no members beyond the interop plumbing.
 * Every property reads its handle or type from the static _members table tied to the Java class
 * name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Model {
	/// <summary>
	/// The first-version register answer. The listeners receive it, but the callers read only the
	/// V2 JSON answer, so no getters are bound.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='RegisterResultEntity']"
	[Register ("cn/nexgo/smartconnect/model/RegisterResultEntity", DoNotGenerateAcw=true)]
	public class RegisterResultEntity : global::Java.Lang.Object {

		internal static IntPtr class_ref {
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
		/// The only constructor, and it is protected, so managed code never creates one. Instances
		/// appear only when the runtime wraps a Java object passed in, as with the register
		/// listener's first callback.
		/// </summary>
		protected RegisterResultEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so it is ready before any property reads it; it pairs the Java class name with
		/// this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/model/RegisterResultEntity", typeof (RegisterResultEntity));
	}
}
