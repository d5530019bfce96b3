/*
 * Gives C# the Java library's build values as compile-time constants, plus a way to create or wrap
 * an instance of the matching Java class. Const values are copied into calling code when it
 * compiles, so reading them never touches Java. Only construction and handle lookup go through the
 * shared peer-members table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Bridge
{
	[Register("pl/lantevan/ipc/bridge/BuildConfig", DoNotGenerateAcw = true)]
	public sealed class BuildConfig : global::Java.Lang.Object
	{
		[Register("BUILD_TYPE")]
		public const string BuildType = "release";

		[Register("DEBUG")]
		public const bool Debug = false;

		[Register("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "pl.lantevan.ipc.bridge";

		[Register("LIB_ID")]
		public const string LibId = "pl.lantevan.ipc.bridge";

		[Register("LIB_VERSION")]
		public const string LibVersion = "1.1.1";

		/// <summary>
		/// One table per type, shared by all instances; the class handle, the threshold properties
		/// and the constructor calls all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("pl/lantevan/ipc/bridge/BuildConfig", typeof(BuildConfig));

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

		internal BuildConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe BuildConfig() :
			base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The new object's local reference is owned by this wrapper via SetHandle before
			// FinishCreateInstance completes the ()V construction against it.
			var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}
	}
}
