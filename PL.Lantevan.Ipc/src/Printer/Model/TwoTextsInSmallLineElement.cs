/*
 * Creates and wraps the Java element built from two strings, passing both texts to its two-string
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer.Model
{
	[Register("pl/lantevan/ipc/printer/model/TwoTextsInSmallLineElement", DoNotGenerateAcw = true)]
	public sealed class TwoTextsInSmallLineElement : Element
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("pl/lantevan/ipc/printer/model/TwoTextsInSmallLineElement", typeof(TwoTextsInSmallLineElement));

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

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the passed
		/// reference.
		/// </summary>
		internal TwoTextsInSmallLineElement(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe TwoTextsInSmallLineElement(string text1, string text2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No new Java object is made when one is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Both texts become Java local references that live only for this constructor; the
			// finally block deletes them.
			var p0 = JNIEnv.NewString(text1);
			var p1 = JNIEnv.NewString(text2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// The same two arguments go to both steps: allocation under the two-string
				// signature, then FinishCreateInstance once the wrapper owns the reference.
				var r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", GetType(), __args);
				SetHandle(r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if construction throws, so neither string reference is left behind.
				JNIEnv.DeleteLocalRef(p0);
				JNIEnv.DeleteLocalRef(p1);
			}
		}
	}
}
