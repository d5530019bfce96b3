/*
 * Wraps the Java nested class TransactionFlag$Companion. Its FromString method passes one string
 * to the Java fromString method and returns the resulting java.util.List as an
 * IList<TransactionFlag>. The companion is only created by the runtime from an existing reference.
 * Its JNI calls go through one static _members table bound to the nested class name, and the
 * temporary Java string is released after the call whether or not it succeeds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {
	public sealed partial class TransactionFlag {
		[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/TransactionFlag$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// The JNI class handle of the nested Companion class, not of the TransactionFlag enum.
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
			/// Wraps an existing Java companion object; transfer decides whether this peer owns the
			/// reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TransactionFlag.Companion']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag> FromString (string? stringWithValues)
			{
				// Converts stringWithValues to a Java string local reference that must live until
				// the call below returns.
				IntPtr native_stringWithValues = JNIEnv.NewString (stringWithValues);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_stringWithValues);
					// Non-virtual call matching the signature
					// (Ljava/lang/String;)Ljava/util/List;, so the result is a generic Java List
					// reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromString.(Ljava/lang/String;)Ljava/util/List;", this, __args);
					// JavaList.FromJniHandle presents the returned java.util.List as an
					// IList<TransactionFlag> and takes over its local reference.
					return global::Android.Runtime.JavaList<global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if fromString throws, so the argument's local reference is always
					// deleted.
					JNIEnv.DeleteLocalRef (native_stringWithValues);
				}
			}

			/// <summary>
			/// Lookup table bound to the `$Companion` class name, separate from the enum's own
			/// table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/TransactionFlag$Companion", typeof (Companion));
		}
	}
}
