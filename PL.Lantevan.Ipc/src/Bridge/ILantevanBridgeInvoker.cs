/*
 * Forwards each ILantevanBridge member from C# to the Java object it wraps. In the other
 * direction, it routes native calls on a Java bridge to the managed implementation. The
 * BindCallback property is the one piece of state that crosses over: its getter and setter pass
 * callback objects between the two sides, while Bind, UnBind and Release carry no arguments or
 * results. Static handler getters build and cache one delegate per Java method. The n_ entry
 * points they wrap recover the managed object for the Java this before calling the matching
 * member.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Bridge
{
	/// <summary>
	/// Wraps the Java LantevanBridge returned by LantevanBridgeFactory.Companion.CreateLantevanBridge. Each member
	/// is a direct Java call, so ordering rules such as binding before use are whatever the Java
	/// side enforces.
	/// </summary>
	[Register("pl/lantevan/ipc/bridge/LantevanBridge", DoNotGenerateAcw = true)]
	internal class ILantevanBridgeInvoker : global::Java.Lang.Object, ILantevanBridge
	{
		/// <summary>
		/// One cached delegate per Java method, each filled on first request by its handler getter
		/// below.
		/// </summary>
		static Delegate cb_getBindCallback_GetBindCallback_Lpl_lantevan_ipc_bridge_BindCallback_;
		static Delegate cb_setBindCallback_SetBindCallback_Lpl_lantevan_ipc_bridge_BindCallback__V;
		static Delegate cb_bind_Bind_V;
		static Delegate cb_release_Release_V;
		static Delegate cb_unBind_UnBind_V;

		/// <summary>
		/// Method ids such as "bind.()V" are looked up in this table by Java name and JNI
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members_pl_lantevan_ipc_bridge_LantevanBridge = new XAPeerMembers("pl/lantevan/ipc/bridge/LantevanBridge", typeof(ILantevanBridgeInvoker));

		static IntPtr java_class_ref {
			get { return _members_pl_lantevan_ipc_bridge_LantevanBridge.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members_pl_lantevan_ipc_bridge_LantevanBridge; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_pl_lantevan_ipc_bridge_LantevanBridge.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members_pl_lantevan_ipc_bridge_LantevanBridge.ManagedPeerType; }
		}

		public ILantevanBridgeInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		/// <summary>
		/// Builds the delegate on the first call and returns the cached one afterwards; every
		/// handler getter here follows this pattern.
		/// </summary>
		static Delegate GetGetBindCallbackHandler()
		{
			if (cb_getBindCallback_GetBindCallback_Lpl_lantevan_ipc_bridge_BindCallback_ == null)
				cb_getBindCallback_GetBindCallback_Lpl_lantevan_ipc_bridge_BindCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetBindCallback));
			return cb_getBindCallback_GetBindCallback_Lpl_lantevan_ipc_bridge_BindCallback_;
		}

		/// <summary>
		/// Java-to-C# getter: fetches BindCallback from the managed bridge and returns it to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetBindCallback(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ILantevanBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BindCallback);
		}

		static Delegate GetSetBindCallback_Lpl_lantevan_ipc_bridge_BindCallback_Handler()
		{
			if (cb_setBindCallback_SetBindCallback_Lpl_lantevan_ipc_bridge_BindCallback__V == null)
				cb_setBindCallback_SetBindCallback_Lpl_lantevan_ipc_bridge_BindCallback__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetBindCallback_Lpl_lantevan_ipc_bridge_BindCallback_));
			return cb_setBindCallback_SetBindCallback_Lpl_lantevan_ipc_bridge_BindCallback__V;
		}

		static void n_SetBindCallback_Lpl_lantevan_ipc_bridge_BindCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<ILantevanBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming callback is wrapped without taking ownership of the caller's reference.
			var value = global::Java.Lang.Object.GetObject<IBindCallback> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.BindCallback = value;
		}

		public unsafe global::PL.Lantevan.Ipc.Bridge.IBindCallback BindCallback {
			get {
				const string __id = "getBindCallback.()Lpl/lantevan/ipc/bridge/BindCallback;";
				// The local reference returned by the Java getter is transferred to the wrapper,
				// which then owns and frees it.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Bridge.IBindCallback> (_members_pl_lantevan_ipc_bridge_LantevanBridge.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "setBindCallback.(Lpl/lantevan/ipc/bridge/BindCallback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members_pl_lantevan_ipc_bridge_LantevanBridge.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable, and its handle valid, until the Java setter has
					// returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetBindHandler()
		{
			if (cb_bind_Bind_V == null)
				cb_bind_Bind_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Bind));
			return cb_bind_Bind_V;
		}

		/// <summary>
		/// Native entry for bind(): resolves the managed bridge for the Java this and calls its
		/// Bind.
		/// </summary>
		static void n_Bind(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ILantevanBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Bind ();
		}

		/// <summary>
		/// Forwarded as is; no state is checked on the C# side.
		/// </summary>
		public unsafe void Bind()
		{
			_members_pl_lantevan_ipc_bridge_LantevanBridge.InstanceMethods.InvokeAbstractVoidMethod ("bind.()V", this, null);
		}

		static Delegate GetReleaseHandler()
		{
			if (cb_release_Release_V == null)
				cb_release_Release_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Release));
			return cb_release_Release_V;
		}

		static void n_Release(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ILantevanBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}

		/// <summary>
		/// Same pattern as Bind: a plain forward of release() with no arguments or result.
		/// </summary>
		public unsafe void Release()
		{
			_members_pl_lantevan_ipc_bridge_LantevanBridge.InstanceMethods.InvokeAbstractVoidMethod ("release.()V", this, null);
		}

		static Delegate GetUnBindHandler()
		{
			if (cb_unBind_UnBind_V == null)
				cb_unBind_UnBind_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UnBind));
			return cb_unBind_UnBind_V;
		}

		static void n_UnBind(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ILantevanBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnBind ();
		}

		/// <summary>
		/// Forwards unBind(); like Bind and Release, it passes no arguments and keeps no state
		/// here.
		/// </summary>
		public unsafe void UnBind()
		{
			_members_pl_lantevan_ipc_bridge_LantevanBridge.InstanceMethods.InvokeAbstractVoidMethod ("unBind.()V", this, null);
		}
	}
}
