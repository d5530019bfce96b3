/*
 * Wraps the Java PayApp integration class with a constructor that takes an Android Context, three
 * request calls and two queries. Each public method only chooses a method id, made of a name and a
 * JNI descriptor, and passes its arguments to one of two private helpers. Start sends a request
 * object together with a listener, while Query sends a listener alone. Both helpers call the Java
 * method nonvirtually, turn null arguments into null references and keep the managed arguments
 * alive until the call returns.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;
using PL.Lantevan.Payapp.App2app.Domain;

namespace PL.Lantevan.Payapp.App2app {

	/// <summary>
	/// The app-to-app entry point of the PayApp payment app. Every request returns at once; the
	/// payment app answers later through the listener it was handed.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app']/class[@name='PayAppIntegration']"
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/PayAppIntegration", DoNotGenerateAcw=true)]
	public sealed class PayAppIntegration : global::Java.Lang.Object {

		/// <summary>
		/// Resolves the Java class by name once for all instances, and every constructor and method
		/// call below goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/PayAppIntegration", typeof (PayAppIntegration));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps a Java object that already exists, such as one passed in from Java, so no Java
		/// constructor runs.
		/// </summary>
		internal PayAppIntegration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PayAppIntegration (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero handle at this point means the Java object already exists, so the Java
			// constructor is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// SetHandle runs between the two calls so that FinishCreateInstance, which
				// receives this wrapper, finds its Java object already attached.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context reachable until the Java constructor has returned, so its
				// handle is not released during the call.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The id passed to Start must equal the registered name and descriptor, because Java finds
		/// the method by exactly that string at call time.
		/// </summary>
		[Register ("startSale", "(Lpl/lantevan/payapp/app2app/domain/SaleRequest;Lpl/lantevan/payapp/app2app/PayAppIntegrationListener;)V", "")]
		public unsafe void StartSale (global::PL.Lantevan.Payapp.App2app.Domain.SaleRequest request, global::PL.Lantevan.Payapp.App2app.IPayAppIntegrationListener listener)
			=> Start ("startSale.(Lpl/lantevan/payapp/app2app/domain/SaleRequest;Lpl/lantevan/payapp/app2app/PayAppIntegrationListener;)V", request, listener);

		[Register ("startCancellation", "(Lpl/lantevan/payapp/app2app/domain/CancellationRequest;Lpl/lantevan/payapp/app2app/PayAppIntegrationListener;)V", "")]
		public unsafe void StartCancellation (global::PL.Lantevan.Payapp.App2app.Domain.CancellationRequest request, global::PL.Lantevan.Payapp.App2app.IPayAppIntegrationListener listener)
			=> Start ("startCancellation.(Lpl/lantevan/payapp/app2app/domain/CancellationRequest;Lpl/lantevan/payapp/app2app/PayAppIntegrationListener;)V", request, listener);

		[Register ("startRefund", "(Lpl/lantevan/payapp/app2app/domain/RefundRequest;Lpl/lantevan/payapp/app2app/PayAppIntegrationListener;)V", "")]
		public unsafe void StartRefund (global::PL.Lantevan.Payapp.App2app.Domain.RefundRequest request, global::PL.Lantevan.Payapp.App2app.IPayAppIntegrationListener listener)
			=> Start ("startRefund.(Lpl/lantevan/payapp/app2app/domain/RefundRequest;Lpl/lantevan/payapp/app2app/PayAppIntegrationListener;)V", request, listener);

		/// <summary>
		/// Queries send only the listener, and whatever reply Java produces reaches OnSuccess as a
		/// plain Java object.
		/// </summary>
		[Register ("getLastTransactionStatus", "(Lpl/lantevan/payapp/app2app/PayAppIntegrationListener;)V", "")]
		public unsafe void GetLastTransactionStatus (global::PL.Lantevan.Payapp.App2app.IPayAppIntegrationListener listener)
			=> Query ("getLastTransactionStatus.(Lpl/lantevan/payapp/app2app/PayAppIntegrationListener;)V", listener);

		[Register ("getTerminalId", "(Lpl/lantevan/payapp/app2app/PayAppIntegrationListener;)V", "")]
		public unsafe void GetTerminalId (global::PL.Lantevan.Payapp.App2app.IPayAppIntegrationListener listener)
			=> Query ("getTerminalId.(Lpl/lantevan/payapp/app2app/PayAppIntegrationListener;)V", listener);

		// The request object and the listener, in the descriptor's order.
		unsafe void Start (string __id, global::Java.Lang.Object request, global::PL.Lantevan.Payapp.App2app.IPayAppIntegrationListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments must follow the descriptor's order, request first and listener second,
				// and a null for either goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : listener.Handle);
				// The call is nonvirtual, so the method declared by this Java class runs, and it
				// returns with no value.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments stay reachable until the Java method returns, so their handles
				// remain valid for the whole call.
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Works like Start with a single argument, for the calls that take no request object.
		/// </summary>
		unsafe void Query (string __id, global::PL.Lantevan.Payapp.App2app.IPayAppIntegrationListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : listener.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}
	}
}
#pragma warning restore 1591
