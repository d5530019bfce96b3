/*
 * Lets managed code receive inquiry results from Java. The interface binds a Java listener whose
 * one callback takes an InquireResultEntity, and the nested abstract Stub, a Binder, is the class
 * a managed listener derives from to implement it. The Stub's members point the interop runtime at
 * the Java class named in _members, its public constructor creates the paired Java object, and
 * AsBinder forwards to that object's Java method. Warning 1591, for missing XML docs, is off for
 * the whole file.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.nexgo.smartconnect.listener']/interface[@name='IInquireResultListener']"
	[Register ("cn/nexgo/smartconnect/listener/IInquireResultListener", "", "CN.Nexgo.Smartconnect.Listener.IInquireResultListenerInvoker")]
	public interface IInquireResultListener : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.listener']/interface[@name='IInquireResultListener']/method[@name='onInquireResult']"
		[Register ("onInquireResult", "(Lcn/nexgo/smartconnect/model/InquireResultEntity;)V", "GetOnInquireResult_Lcn_nexgo_smartconnect_model_InquireResultEntity_Handler:CN.Nexgo.Smartconnect.Listener.IInquireResultListenerInvoker, zaltelin.Mobile.Payments.eService.Binding")]
		void OnInquireResult (global::CN.Nexgo.Smartconnect.Model.InquireResultEntity? p0);

		/// <summary>
		/// Base class of a managed listener: the payment app calls its overrides through the binder.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='cn.nexgo.smartconnect.listener']/interface[@name='IInquireResultListener']/class[@name='Stub']"
		[global::Android.Runtime.Register ("cn/nexgo/smartconnect/listener/IInquireResultListener$Stub", DoNotGenerateAcw=true)]
		public abstract class Stub : global::Android.OS.Binder, global::CN.Nexgo.Smartconnect.Listener.IInquireResultListener {

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.listener']/interface[@name='IInquireResultListener']/class[@name='Stub']/method[@name='onInquireResult']"
			[global::Android.Runtime.Register ("onInquireResult", "(Lcn/nexgo/smartconnect/model/InquireResultEntity;)V", "GetOnInquireResult_Lcn_nexgo_smartconnect_model_InquireResultEntity_Handler")]
			public abstract void OnInquireResult (global::CN.Nexgo.Smartconnect.Model.InquireResultEntity? p0);

			/// <summary>
			/// Raw JNI handle of the bound Java class, the same value ThresholdClass returns; both
			/// read it from _members.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the runtime this type's member table, so calls made through it, like the one
			/// in AsBinder, resolve against the Java Stub class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// With ThresholdType, names the Java class and managed type this binding stands for;
			/// both come from _members, so they always match.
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
			/// Wraps a Java object that already exists: the reference and its ownership pass
			/// straight to Binder, and no new Java object is made.
			/// </summary>
			protected Stub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe Stub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI descriptor of the Java no-argument constructor, used by both creation steps
				// below.
				const string __id = "()V";

				// A handle already bound means the Java object exists; a second one must not be made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Passing the runtime type rather than Stub lets a managed subclass be created as
				// its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle has to be set before FinishCreateInstance, which runs the Java
				// constructor on it; TransferLocalRef hands the local reference over for this
				// object to own.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Static, so it is built before any constructor or property reads it, even though it
			/// is declared after them.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/nexgo/smartconnect/listener/IInquireResultListener$Stub", typeof (Stub));

			[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				const string __id = "asBinder.()Landroid/os/IBinder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the local reference that asBinder returned and gives back its managed
				// wrapper; the ! only silences the nullable warning.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
#pragma warning restore 1591
