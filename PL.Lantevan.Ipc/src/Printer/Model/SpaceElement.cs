/*
 * Binds the Java SpaceElement, an Element subclass built from one int height.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer.Model
{
	/// <summary>
	/// Blank paper feed of the given height.
	/// </summary>
	[Register("pl/lantevan/ipc/printer/model/SpaceElement", DoNotGenerateAcw = true)]
	public sealed class SpaceElement : Element
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("pl/lantevan/ipc/printer/model/SpaceElement", typeof(SpaceElement));

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SpaceElement(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(I)V", "")]
		public unsafe SpaceElement(int height) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// The height is a plain int passed by value, so no local reference is made and no
			// try/finally is needed to free one. It is sent unchecked, so 0 or a negative height
			// reaches Java as given.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (height);
			var r = _members.InstanceMethods.StartCreateInstance("(I)V", GetType(), __args);
			// The peer takes ownership of the new local reference before FinishCreateInstance
			// completes construction.
			SetHandle(r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(I)V", this, __args);
		}
	}
}
