/*
 * Exposes a Java class that holds integer transaction-type codes as constants. Sale, void, refund
 * and settlement are 1 to 4, and the two setup types are 10 and 11. The values are fixed at build
 * time. The rest of the class lets it be wrapped or created as a Java object through one shared
 * peer-members table.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Model.Data {
	[global::Android.Runtime.Register ("cn/nexgo/smartconnect/model/data/ECRTransactionType", DoNotGenerateAcw=true)]
	public class ECRTransactionType : global::Java.Lang.Object {
		/// <summary>
		/// The payment types run from 1 to 4 with no gaps, so a check like 1 &lt;= t &amp;&amp; t
		/// &lt;= 4 picks out sale, void, refund and settlement.
		/// </summary>
		[global::Android.Runtime.Register ("TRANS_TYPE_REFUND")]
		public const int TransTypeRefund = (int) 3;

		[global::Android.Runtime.Register ("TRANS_TYPE_SALE")]
		public const int TransTypeSale = (int) 1;

		[global::Android.Runtime.Register ("TRANS_TYPE_SETTLEMENT")]
		public const int TransTypeSettlement = (int) 4;

		/// <summary>
		/// The setup types sit apart at 10 and 11, outside the 1 to 4 payment range.
		/// </summary>
		[global::Android.Runtime.Register ("TRANS_TYPE_SETUP_PAGE")]
		public const int TransTypeSetupPage = (int) 10;

		[global::Android.Runtime.Register ("TRANS_TYPE_SETUP_PARAMS")]
		public const int TransTypeSetupParams = (int) 11;

		[global::Android.Runtime.Register ("TRANS_TYPE_VOID")]
		public const int TransTypeVoid = (int) 2;

		/// <summary>
		/// JNI class handle read from the static table.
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
		/// Wraps a Java reference that already exists.
		/// </summary>
		protected ECRTransactionType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// When Handle is already set, a Java object is bound and nothing more happens. Otherwise a
		/// new Java object is created in three ordered steps: start, bind with SetHandle, finish.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ECRTransactionType () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle(__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Names the Java class for all lookups in this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/model/data/ECRTransactionType", typeof (ECRTransactionType));
	}
}
#pragma warning restore 1591
