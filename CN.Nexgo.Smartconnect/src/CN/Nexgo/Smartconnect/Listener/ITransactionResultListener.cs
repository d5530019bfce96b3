/*
 * Binds a Java listener with two transaction callbacks, one carrying a TransactionResultEntity and
 * one a Java string. It also binds the abstract Stub Binder that a managed listener derives from
 * and must complete with both overrides. All of the Stub's interop properties draw on the static
 * _members table for its Java class. The public constructor creates the Java peer only when no
 * handle is bound yet, and AsBinder is sent to Java through the same table. Missing-XML-doc
 * warning 1591 is disabled for the file.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.nexgo.smartconnect.listener']/interface[@name='ITransactionResultListener']"
	[Register ("cn/nexgo/smartconnect/listener/ITransactionResultListener", "", "CN.Nexgo.Smartconnect.Listener.ITransactionResultListenerInvoker")]
	public interface ITransactionResultListener : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.listener']/interface[@name='ITransactionResultListener']/method[@name='onTransactionResult']"
		[Register ("onTransactionResult", "(Lcn/nexgo/smartconnect/model/TransactionResultEntity;)V", "GetOnTransactionResult_Lcn_nexgo_smartconnect_model_TransactionResultEntity_Handler:CN.Nexgo.Smartconnect.Listener.ITransactionResultListenerInvoker, zaltelin.Mobile.Payments.eService.Binding")]
		void OnTransactionResult (global::CN.Nexgo.Smartconnect.Model.TransactionResultEntity? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.listener']/interface[@name='ITransactionResultListener']/method[@name='onTransactionV2Result']"
		[Register ("onTransactionV2Result", "(Ljava/lang/String;)V", "GetOnTransactionV2Result_Ljava_lang_String_Handler:CN.Nexgo.Smartconnect.Listener.ITransactionResultListenerInvoker, zaltelin.Mobile.Payments.eService.Binding")]
		void OnTransactionV2Result (string? p0);

		/// <summary>
		/// Base class of a managed listener: the payment app calls its overrides through the binder.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='cn.nexgo.smartconnect.listener']/interface[@name='ITransactionResultListener']/class[@name='Stub']"
		[global::Android.Runtime.Register ("cn/nexgo/smartconnect/listener/ITransactionResultListener$Stub", DoNotGenerateAcw=true)]
		public abstract class Stub : global::Android.OS.Binder, global::CN.Nexgo.Smartconnect.Listener.ITransactionResultListener {

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.listener']/interface[@name='ITransactionResultListener']/class[@name='Stub']/method[@name='onTransactionResult']"
			[global::Android.Runtime.Register ("onTransactionResult", "(Lcn/nexgo/smartconnect/model/TransactionResultEntity;)V", "GetOnTransactionResult_Lcn_nexgo_smartconnect_model_TransactionResultEntity_Handler")]
			public abstract void OnTransactionResult (global::CN.Nexgo.Smartconnect.Model.TransactionResultEntity? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.listener']/interface[@name='ITransactionResultListener']/class[@name='Stub']/method[@name='onTransactionV2Result']"
			[global::Android.Runtime.Register ("onTransactionV2Result", "(Ljava/lang/String;)V", "GetOnTransactionV2Result_Ljava_lang_String_Handler")]
			public abstract void OnTransactionV2Result (string? p0);

			/// <summary>
			/// JNI handle of the Java Stub class; it is the same value ThresholdClass returns.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The table the runtime uses to look up this type's Java members, such as the asBinder
			/// id.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Names the Java class this binding covers; ThresholdType below gives the matching
			/// managed type, and both come from _members.
			/// </summary>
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
			/// Wraps an existing Java object, passing its reference and ownership to Binder without
			/// creating anything.
			/// </summary>
			protected Stub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe Stub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The no-argument Java constructor's signature, shared by the two creation calls.
				const string __id = "()V";

				// A handle already bound means the Java object exists; a second one must not be made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Uses the concrete runtime type, so a derived listener's Java object is of its
				// own class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Needed before FinishCreateInstance, which calls the Java constructor on this
				// handle; the local reference becomes this object's to own.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the handle set above, which completes the pairing
				// of the Java and managed objects.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Static, so it exists before any constructor or property uses it, even though it is
			/// declared after them.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/listener/ITransactionResultListener$Stub", typeof (Stub));

			[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				const string __id = "asBinder.()Landroid/os/IBinder;";
				// Invokes asBinder on the Java side through the method id that _members looks up
				// for __id.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is taken over by the managed IBinder wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
#pragma warning restore 1591
