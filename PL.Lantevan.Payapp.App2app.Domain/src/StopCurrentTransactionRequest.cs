/*
 * Binds a Java request class that exposes a single shared object through its static INSTANCE field
 * and has no public constructor. Managed code reaches that object through the Instance property,
 * which reads the Java field and wraps it.
 */
using Android.Runtime;
using System;
using Java.Interop;
using PL.Lantevan.Payapp.App2app.Domain;
using Java.Lang;

namespace PL.Lantevan.Payapp.App2app.Domain
{
    /// <summary>
    /// Ties this sealed class to the named Java class; DoNotGenerateAcw=true means the Java class
    /// must already exist, since no wrapper is produced.
    /// </summary>
    [global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/StopCurrentTransactionRequest", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("This class is obsoleted in this android platform")]
    public sealed class StopCurrentTransactionRequest : global::PL.Lantevan.Payapp.App2app.Domain.PaymentRequest
    {

        /// <summary>
        /// Each read fetches the Java static field INSTANCE again and wraps it; the value shown is
        /// whatever that field holds at the moment of the read.
        /// </summary>
        [global::Android.Runtime.Register ("INSTANCE")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.StopCurrentTransactionRequest? Instance {
            get {
                var __v = _members.StaticFields.GetObjectValue ("INSTANCE.Lpl/lantevan/payapp/app2app/domain/StopCurrentTransactionRequest;");
                // TransferLocalRef hands the local reference from the field read over to the
                // wrapper; a null field value gives null.
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.StopCurrentTransactionRequest> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI handle of this Java class; it hides the base class's class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base this class's lookup table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this class to the Java.Lang.Object base for call dispatch.
        /// </summary>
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
        /// The only constructor is internal and wraps an existing Java object, so outside code
        /// cannot create new managed instances and uses Instance instead.
        /// </summary>
        internal StopCurrentTransactionRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Lookup table that the Instance property uses to read the static field from this Java
        /// class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/StopCurrentTransactionRequest", typeof (StopCurrentTransactionRequest));
    }
}
