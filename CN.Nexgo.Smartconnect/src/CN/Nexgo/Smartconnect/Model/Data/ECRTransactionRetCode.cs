/*
 * Exposes a Java class that holds only integer result codes: 0 for success, and the values -1
 * through -9 for the failure cases. Because the codes are C# constants, checking a returned code
 * needs no JNI call. The other members exist so the class can be wrapped or constructed like any
 * Java object, through one shared peer-members table.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Model.Data {
	[global::Android.Runtime.Register ("cn/nexgo/smartconnect/model/data/ECRTransactionRetCode", DoNotGenerateAcw=true)]
	public class ECRTransactionRetCode : global::Java.Lang.Object {
		/// <summary>
		/// Register ties each constant to its Java field name. C# constants are copied into calling
		/// code at build time, so a change on the Java side only shows up after a rebuild.
		/// </summary>
		[global::Android.Runtime.Register ("ECR_FAILED")]
		public const int EcrFailed = (int) -1;

		[global::Android.Runtime.Register ("ECR_NOT_ALLOWED")]
		public const int EcrNotAllowed = (int) -8;

		[global::Android.Runtime.Register ("ECR_PARAMETER_INVALID")]
		public const int EcrParameterInvalid = (int) -6;

		/// <summary>
		/// The only non-negative code; for example, a check like code &lt; 0 selects every failure
		/// listed here.
		/// </summary>
		[global::Android.Runtime.Register ("ECR_SUCCESS")]
		public const int EcrSuccess = (int) 0;

		[global::Android.Runtime.Register ("ECR_TRANSACTIONID_INVALID")]
		public const int EcrTransactionidInvalid = (int) -2;

		[global::Android.Runtime.Register ("ECR_TRANSACTION_ALREADY_VOIDED")]
		public const int EcrTransactionAlreadyVoided = (int) -5;

		[global::Android.Runtime.Register ("ECR_TRANSACTION_DECLINE")]
		public const int EcrTransactionDecline = (int) -4;

		[global::Android.Runtime.Register ("ECR_TRANSACTION_NOT_FOUND")]
		public const int EcrTransactionNotFound = (int) -3;

		[global::Android.Runtime.Register ("ECR_UNAUTHORIZED")]
		public const int EcrUnauthorized = (int) -7;

		[global::Android.Runtime.Register ("ECR_WRONG_STATUS")]
		public const int EcrWrongStatus = (int) -9;

		/// <summary>
		/// JNI class handle, read from the static table.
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
		/// Used when wrapping a Java reference that already exists.
		/// </summary>
		protected ECRTransactionRetCode (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Handle is already set when the Java object exists and this constructor is building its
		/// managed peer; in that case no second object is created. Otherwise the Java no-arg
		/// constructor is started, SetHandle takes over the returned local reference, and
		/// construction is finished. The finish step depends on this already being bound to the new
		/// object, so the order matters.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ECRTransactionRetCode () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle(__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Names the Java class; the class handle, the threshold properties and construction all go
		/// through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/model/data/ECRTransactionRetCode", typeof (ECRTransactionRetCode));
	}
}
#pragma warning restore 1591
