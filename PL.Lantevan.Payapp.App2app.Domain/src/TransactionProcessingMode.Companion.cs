/*
 * Wraps the Java nested class TransactionProcessingMode$Companion, whose FromInt method asks Java
 * for the TransactionProcessingMode matching an int and may return null. The companion is only
 * created by the runtime from an existing reference. Its JNI calls go through one static _members
 * table bound to the nested class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {
	public sealed partial class TransactionProcessingMode {
		[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/TransactionProcessingMode$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// The JNI class handle of the nested Companion class, not of the outer enum.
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

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='TransactionProcessingMode.Companion']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("fromInt", "(I)Lpl/lantevan/payapp/app2app/domain/TransactionProcessingMode;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionProcessingMode? FromInt (int value)
			{
				// One argument slot holds the int, matching the JNI signature (I)L….
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Non-virtual call on this companion instance; a null Java result makes GetObject
				// return null, which fits the nullable return type.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromInt.(I)Lpl/lantevan/payapp/app2app/domain/TransactionProcessingMode;", this, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionProcessingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Lookup table bound to the `$Companion` class name, separate from the enum's own
			/// table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/TransactionProcessingMode$Companion", typeof (Companion));
		}
	}
}
