/*
 * Binds a Java enum with the three constants FROB, NONE and LANTEVAN to .NET. Each static property
 * reads its Java constant through JNI, ValueOf looks one up by name, and Values lists all of them.
 * Every call goes through the one static _members table, and nothing is cached on the managed
 * side, so each property access is a fresh JNI static field read.
 */
using System;
using Android.Runtime;

namespace PL.Lantevan.Payapp.App2app.Domain
{
    [global::Android.Runtime.RegisterAttribute("pl/lantevan/payapp/app2app/domain/CashRegisterProtocol", DoNotGenerateAcw=true)]
    public sealed class CashRegisterProtocol : global::Java.Lang.Enum
    {

        /// <summary>
        /// The field key pairs the Java constant name with the enum's JNI type descriptor; a
        /// mismatch shows up only at run time, on the first read of that getter.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("FROB")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.CashRegisterProtocol Frob {
            get { return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CashRegisterProtocol>(_members.StaticFields.GetObjectValue("FROB.Lpl/lantevan/payapp/app2app/domain/CashRegisterProtocol;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// NONE is an ordinary Java enum constant, so reading it yields a real wrapper object, not
        /// a C# null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("NONE")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.CashRegisterProtocol None {
            get { return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CashRegisterProtocol>(_members.StaticFields.GetObjectValue("NONE.Lpl/lantevan/payapp/app2app/domain/CashRegisterProtocol;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.RegisterAttribute("LANTEVAN")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.CashRegisterProtocol Lantevan {
            get { return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CashRegisterProtocol>(_members.StaticFields.GetObjectValue("LANTEVAN.Lpl/lantevan/payapp/app2app/domain/CashRegisterProtocol;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Raw handle of the Java class object, taken from the same _members table as
        /// ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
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
        /// Wraps an existing Java reference, as GetObject needs when it builds a wrapper for a
        /// constant; transfer says whether this peer releases the reference.
        /// </summary>
        internal CashRegisterProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Static readonly, so it is built once at type initialization; the class path must match
        /// the Java enum exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("pl/lantevan/payapp/app2app/domain/CashRegisterProtocol", typeof (global::PL.Lantevan.Payapp.App2app.Domain.CashRegisterProtocol));

        /// <summary>
        /// Hides Java.Lang.Enum.ValueOf. Names must match the Java constants exactly, e.g. "LANTEVAN",
        /// not "Lantevan", and an unknown name makes the Java call throw.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/CashRegisterProtocol;", "")]
        public static new unsafe global::PL.Lantevan.Payapp.App2app.Domain.CashRegisterProtocol ValueOf (string p0)
        {
            // The Java string made from p0 is a local reference; the finally block deletes it even
            // when valueOf throws.
            var __id = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (__id);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/CashRegisterProtocol;", __args);
                // GetObject takes over the returned local reference and gives back the managed
                // wrapper for that constant.
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CashRegisterProtocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
            }
        }

        [global::Android.Runtime.RegisterAttribute("values", "()[Lpl/lantevan/payapp/app2app/domain/CashRegisterProtocol;", "")]
        public static new unsafe global::PL.Lantevan.Payapp.App2app.Domain.CashRegisterProtocol[] Values ()
        {
            // Calls values() and copies the returned Java array into a managed
            // CashRegisterProtocol[] in Java declaration order, releasing the array's local
            // reference through TransferLocalRef.
            return (global::PL.Lantevan.Payapp.App2app.Domain.CashRegisterProtocol[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lpl/lantevan/payapp/app2app/domain/CashRegisterProtocol;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::PL.Lantevan.Payapp.App2app.Domain.CashRegisterProtocol));
        }
    }
}
