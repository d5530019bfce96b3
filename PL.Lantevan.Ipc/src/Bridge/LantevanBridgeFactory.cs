/*
 * Lets C# create the Java bridge factory and, through its companion object, obtain an
 * ILantevanBridge for a given context, package, class and intent action. CreateLantevanBridge
 * converts the three strings to Java strings and passes them, with the context handle, in a
 * four-slot argument array. It then wraps the returned Java object as ILantevanBridge. The Java
 * strings are local references, deleted in finally whether the call succeeds or throws.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Bridge
{
	/// <summary>
	/// Java factory class. CreateLantevanBridge is reached through the nested Companion type, not
	/// through a static method on the factory itself.
	/// </summary>
	[Register("pl/lantevan/ipc/bridge/LantevanBridgeFactory", DoNotGenerateAcw = true)]
	public sealed class LantevanBridgeFactory : global::Java.Lang.Object
	{
		/// <summary>
		/// Table for the outer factory class; Companion keeps a separate table for its own Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("pl/lantevan/ipc/bridge/LantevanBridgeFactory", typeof(LantevanBridgeFactory));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal LantevanBridgeFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe LantevanBridgeFactory() :
			base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates through the ()V signature, hands the local reference to this wrapper, then
			// finishes construction against it.
			var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Binding for the Java companion object of LantevanBridgeFactory. Calls go to the companion
		/// instance.
		/// </summary>
		[Register("pl/lantevan/ipc/bridge/LantevanBridgeFactory$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : global::Java.Lang.Object
		{
			/// <summary>
			/// Separate from the outer _members, so calls here target the Companion Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("pl/lantevan/ipc/bridge/LantevanBridgeFactory$Companion", typeof(Companion));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register("createLantevanBridge", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lpl/lantevan/ipc/bridge/LantevanBridge;", "")]
			public unsafe global::PL.Lantevan.Ipc.Bridge.ILantevanBridge CreateLantevanBridge(global::Android.Content.Context context, string packageName, string className, string intentAction)
			{
				const string __id = "createLantevanBridge.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lpl/lantevan/ipc/bridge/LantevanBridge;";
				// Each Java string is a local reference that stays valid until the finally block
				// deletes it.
				var p1 = JNIEnv.NewString (packageName);
				var p2 = JNIEnv.NewString (className);
				var p3 = JNIEnv.NewString (intentAction);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// A null context is sent to Java as a null reference.
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					__args [3] = new JniArgumentValue (p3);
					// Nonvirtual invocation binds the call to the Companion class's own
					// createLantevanBridge rather than to any override.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned local reference passes to the ILantevanBridge wrapper, so it is
					// not deleted here; only the three argument strings are.
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Bridge.ILantevanBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs on success and on exceptions, so the argument strings are freed either
					// way.
					JNIEnv.DeleteLocalRef (p1);
					JNIEnv.DeleteLocalRef (p2);
					JNIEnv.DeleteLocalRef (p3);
					// Keeps context alive until createLantevanBridge has returned, since only its raw
					// handle was passed.
					global::System.GC.KeepAlive (context);
				}
			}
		}
	}
}
