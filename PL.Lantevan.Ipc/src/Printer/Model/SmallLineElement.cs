/*
 * Binds the Java SmallLineElement, an Element subclass. The public constructor builds the Java
 * object from a string and an Align peer, so the element can be placed in an Elements list.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer.Model
{
	/// <summary>
	/// Small-text print line: text plus alignment.
	/// </summary>
	[Register("pl/lantevan/ipc/printer/model/SmallLineElement", DoNotGenerateAcw = true)]
	public sealed class SmallLineElement : Element
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("pl/lantevan/ipc/printer/model/SmallLineElement", typeof(SmallLineElement));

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

		internal SmallLineElement(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/lang/String;Lpl/lantevan/ipc/printer/model/Align;)V", "")]
		public unsafe SmallLineElement(string content, Align align) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops a second Java object from being made when this peer already has one.
			if (Handle != IntPtr.Zero)
				return;

			// The text goes over as a new Java string, freed in finally whether or not
			// construction throws.
			var p0 = JNIEnv.NewString(content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null align is passed on as a null Java reference and is not rejected here.
				__args [1] = new JniArgumentValue ((align == null) ? IntPtr.Zero : ((global::Java.Lang.Object) align).Handle);
				var r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Lpl/lantevan/ipc/printer/model/Align;)V", GetType(), __args);
				SetHandle(r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Lpl/lantevan/ipc/printer/model/Align;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef(p0);
				// Keeps align alive until the Java constructor has read its handle.
				GC.KeepAlive(align);
			}
		}
	}
}
