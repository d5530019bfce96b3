/*
 * Binds the Java class cn.nexgo.smartconnect.model.ClientInfoEntity, whose one bound member is the
 * Contact property holding a UserContactEntity. Managed code reaches the Java getter and setter
 * through _members. In the other direction, the handler methods supply delegates that let Java
 * calls of getContact and setContact reach an override of Contact in a managed subclass. The
 * public constructor creates a Java object; the protected handle constructor wraps one that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Nexgo.Smartconnect.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='ClientInfoEntity']"
	[Register ("cn/nexgo/smartconnect/model/ClientInfoEntity", DoNotGenerateAcw=true)]
	public class ClientInfoEntity : global::Java.Lang.Object {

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
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/9687")]
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/9687")]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Protected so subclasses can also be built around an existing Java reference; transfer
		/// states whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected ClientInfoEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='ClientInfoEntity']/constructor[@name='ClientInfoEntity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ClientInfoEntity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime has already attached a Java object, for instance while activating a
			// managed subclass that Java created, no second Java object may be made, so the
			// constructor stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass get a Java object of its own Java
			// class instead of a plain ClientInfoEntity.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so any
			// overridden method Java calls during construction can already find this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the getContact callback, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getContact_GetContact_Lcn_nexgo_smartconnect_model_UserContactEntity_;
#pragma warning disable 0169
		static Delegate GetGetContactHandler ()
		{
			// The handler is named in the getter's Register attribute. The runtime uses the
			// delegate when a managed subclass overrides Contact, so that Java's getContact runs
			// the override.
			if (cb_getContact_GetContact_Lcn_nexgo_smartconnect_model_UserContactEntity_ is null)
				cb_getContact_GetContact_Lcn_nexgo_smartconnect_model_UserContactEntity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContact);
			return cb_getContact_GetContact_Lcn_nexgo_smartconnect_model_UserContactEntity_;
		}

		static IntPtr n_GetContact (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to Java for the length of the call, and
			// the wrapper must not release it.
			global::CN.Nexgo.Smartconnect.Model.ClientInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.ClientInfoEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the Contact object for Java to own
			// after the callback returns.
			return JNIEnv.ToLocalJniHandle (__this.Contact);
		}
#pragma warning restore 0169

		static Delegate? cb_setContact_SetContact_Lcn_nexgo_smartconnect_model_UserContactEntity__V;
#pragma warning disable 0169
		static Delegate GetSetContact_Lcn_nexgo_smartconnect_model_UserContactEntity_Handler ()
		{
			if (cb_setContact_SetContact_Lcn_nexgo_smartconnect_model_UserContactEntity__V is null)
				cb_setContact_SetContact_Lcn_nexgo_smartconnect_model_UserContactEntity__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContact_Lcn_nexgo_smartconnect_model_UserContactEntity_);
			return cb_setContact_SetContact_Lcn_nexgo_smartconnect_model_UserContactEntity__V;
		}

		static void n_SetContact_Lcn_nexgo_smartconnect_model_UserContactEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contact)
		{
			global::CN.Nexgo.Smartconnect.Model.ClientInfoEntity __this = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.ClientInfoEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_contact stands for a Java null and gives a null contact, which is then
			// assigned as is.
			global::CN.Nexgo.Smartconnect.Model.UserContactEntity? contact = global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.UserContactEntity> (native_contact, JniHandleOwnership.DoNotTransfer);
			__this.Contact = contact;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.nexgo.smartconnect.model']/class[@name='ClientInfoEntity']/field[@name='Contact']"
		public virtual unsafe global::CN.Nexgo.Smartconnect.Model.UserContactEntity Contact
		{
			[Register ("getContact", "()Lcn/nexgo/smartconnect/model/UserContactEntity;", "GetGetContactHandler")]
			get {
				const string __id = "getContact.()Lcn/nexgo/smartconnect/model/UserContactEntity;";
				try {
					// The virtual-invoke helper calls getContact normally on a plain
					// ClientInfoEntity but non-virtually from a managed subclass, so base.Contact
					// inside an override does not dispatch back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CN.Nexgo.Smartconnect.Model.UserContactEntity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setContact", "(Lcn/nexgo/smartconnect/model/UserContactEntity;)V", "GetSetContact_Lcn_nexgo_smartconnect_model_UserContactEntity_Handler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/xamarin/xamarin-android/issues/9687")]
			set {
				const string __id = "setContact.(Lcn/nexgo/smartconnect/model/UserContactEntity;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero reference, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive holds the managed wrapper, and so its Java reference, until the
					// Java call returns, so a collection cannot release the handle mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// One shared table for the class, keyed by its JNI name, caches the method IDs used by
		/// Contact and the constructor.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("cn/nexgo/smartconnect/model/ClientInfoEntity", typeof (ClientInfoEntity));
	}
}
