/*
 * Wraps a Java request object that derives from PaymentRequest and holds an amount, a reference
 * number and a no-printout flag. The public constructor creates the Java object through JNI and
 * binds it to this peer. The getters, Component1 to Component3, and Copy then call that object's
 * Java methods by id through the static _members table. Every argument and every getter result is
 * a primitive, so no method here has a Java reference to free.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationRequest']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/CancellationRequest", DoNotGenerateAcw=true)]
	public sealed partial class CancellationRequest : global::PL.Lantevan.Payapp.App2app.Domain.PaymentRequest {
		/// <summary>
		/// The JNI class handle for this type; new hides the class_ref inherited from
		/// PaymentRequest.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes base-class lookups use CancellationRequest rather
		/// than PaymentRequest.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the JNI class and managed type of this wrapper to base-class code.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, for example when GetObject returns a result from Copy.
		/// </summary>
		internal CancellationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationRequest']/constructor[@name='CancellationRequest' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(JJZ)V", "")]
		public unsafe CancellationRequest (long amount, long referenceNumber, bool noPrintout)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When this peer is created for a Java object that already exists, Handle is already
			// set, so the constructor returns early and makes no second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a constructor the id is just the JNI signature: J, J, Z (long, long, boolean)
			// returning V (void), in the same order as the arguments packed below.
			const string __id = "(JJZ)V";

			try {
				// The slots must follow the signature order. Swapping amount and referenceNumber
				// would not fail, because both are J, but it would silently exchange the two
				// values.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (amount);
				__args [1] = new JniArgumentValue (referenceNumber);
				__args [2] = new JniArgumentValue (noPrintout);
				// StartCreateInstance creates the Java object. SetHandle then binds it to this
				// peer and takes over the local reference. FinishCreateInstance receives this
				// peer, so it runs only after the handle is set.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI class name to the managed type. Every id string in this class is resolved
		/// against this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("pl/lantevan/payapp/app2app/domain/CancellationRequest", typeof (CancellationRequest));

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationRequest']/method[@name='getAmount' and count(parameter)=0]"
		public unsafe long Amount {
			// Calls getAmount nonvirtually on each access. J is a 64-bit Java long, which maps to
			// C# long with no conversion.
			[global::Android.Runtime.Register ("getAmount", "()J", "")]
			get {
				const string __id = "getAmount.()J";
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationRequest']/method[@name='getNoPrintout' and count(parameter)=0]"
		public unsafe bool NoPrintout {
			// Z is the JNI boolean; the value is read from the Java object on every access.
			[global::Android.Runtime.Register ("getNoPrintout", "()Z", "")]
			get {
				const string __id = "getNoPrintout.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationRequest']/method[@name='getReferenceNumber' and count(parameter)=0]"
		public unsafe long ReferenceNumber {
			// Read from Java on every access, as a 64-bit long like Amount.
			[global::Android.Runtime.Register ("getReferenceNumber", "()J", "")]
			get {
				const string __id = "getReferenceNumber.()J";
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationRequest']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			// By signature, Component1 and Component2 return J and Component3 returns Z, which
			// matches the types of the (JJZ) constructor in order.
			const string __id = "component1.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationRequest']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()J", "")]
		public unsafe long Component2 ()
		{
			const string __id = "component2.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationRequest']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Z", "")]
		public unsafe bool Component3 ()
		{
			const string __id = "component3.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='CancellationRequest']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("copy", "(JJZ)Lpl/lantevan/payapp/app2app/domain/CancellationRequest;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.CancellationRequest Copy (long amount, long referenceNumber, bool noPrintout)
		{
			// Calls copy on this Java object with three new values and wraps the object it
			// returns. The arguments are primitives, so there are no local references to delete
			// and no finally block.
			const string __id = "copy.(JJZ)Lpl/lantevan/payapp/app2app/domain/CancellationRequest;";

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (amount);
			__args [1] = new JniArgumentValue (referenceNumber);
			__args [2] = new JniArgumentValue (noPrintout);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The ! adds no run-time check; the result peer takes over the local reference.
			return global::Java.Lang.Object.GetObject<PL.Lantevan.Payapp.App2app.Domain.CancellationRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
