/*
 * Creates the Java print-line object that holds two strings and wraps it for managed code as an
 * Element. The static member table resolves the Java class by name once. The public constructor
 * turns both strings into Java strings, runs the Java constructor, takes over the new object's
 * handle and releases the temporary strings.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer.Model
{
	/// <summary>
	/// Medium-text print line with one text at the left and one at the right edge.
	/// </summary>
	[Register("pl/lantevan/ipc/printer/model/TwoTextsInMediumLineElement", DoNotGenerateAcw = true)]
	public sealed class TwoTextsInMediumLineElement : Element
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("pl/lantevan/ipc/printer/model/TwoTextsInMediumLineElement", typeof(TwoTextsInMediumLineElement));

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

		internal TwoTextsInMediumLineElement(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe TwoTextsInMediumLineElement(string text1, string text2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists for this wrapper, so the Java
			// constructor must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString makes a Java local reference, and the finally block deletes both even
			// when construction throws.
			var p0 = JNIEnv.NewString(text1);
			var p1 = JNIEnv.NewString(text2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", GetType(), __args);
				// SetHandle runs between Start and Finish, so the local reference from
				// StartCreateInstance is owned by this wrapper before construction completes.
				SetHandle(r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef(p0);
				JNIEnv.DeleteLocalRef(p1);
			}
		}
	}
}
