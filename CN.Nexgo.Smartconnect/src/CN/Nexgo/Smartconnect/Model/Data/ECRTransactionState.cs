/*
 * Exposes a Java class that holds integer transaction-state codes as constants, so state values
 * can be compared without JNI calls. The codes are 1, 2, 3, 5, 6, 7 and 8. A switch over these
 * names therefore leaves 4, and any other value, to its default branch. The remaining members let
 * the class be wrapped or created as a Java object through the shared table.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Model.Data {
	[global::Android.Runtime.Register ("cn/nexgo/smartconnect/model/data/ECRTransactionState", DoNotGenerateAcw=true)]
	public class ECRTransactionState : global::Java.Lang.Object {
		/// <summary>
		/// Declaration order is not numeric order. For example, cancelled is 7 while completed is
		/// 6, so compare by name and not by position.
		/// </summary>
		[global::Android.Runtime.Register ("TRANS_STATE_CANCELLED")]
		public const int TransStateCancelled = (int) 7;

		[global::Android.Runtime.Register ("TRANS_STATE_COMPLETED")]
		public const int TransStateCompleted = (int) 6;

		[global::Android.Runtime.Register ("TRANS_STATE_CREATED")]
		public const int TransStateCreated = (int) 1;

		[global::Android.Runtime.Register ("TRANS_STATE_ERROR")]
		public const int TransStateError = (int) 8;

		[global::Android.Runtime.Register ("TRANS_STATE_IN_INIT_ERROR")]
		public const int TransStateInInitError = (int) 3;

		[global::Android.Runtime.Register ("TRANS_STATE_IN_PROGRESS")]
		public const int TransStateInProgress = (int) 5;

		[global::Android.Runtime.Register ("TRANS_STATE_IN_STARED")]
		public const int TransStateInStared = (int) 2;

		/// <summary>
		/// JNI class handle from the shared table.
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
		/// Wraps an existing Java reference, with ownership following transfer.
		/// </summary>
		protected ECRTransactionState (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Skips creation when a Java object is already bound. Otherwise it starts the no-arg Java
		/// constructor, binds the new local reference, then finishes, and it must keep that order.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ECRTransactionState () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle(__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The single lookup table for this Java class, used by every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/model/data/ECRTransactionState", typeof (ECRTransactionState));
	}
}
#pragma warning restore 1591
