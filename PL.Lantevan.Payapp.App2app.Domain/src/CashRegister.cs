/*
 * Wraps a Java object holding three strings, producer, type and system, so .NET code can create
 * it, read the values back and make altered copies through JNI. The constructor allocates the Java
 * object and binds this managed peer to it. After that, every property and ComponentN accessor
 * makes a nonvirtual Java call and converts the returned Java string, and Copy asks Java for an
 * object built from three supplied values. The managed side holds only the handle, never the field
 * values, so each read crosses JNI.
 */
using System;
using Android.Runtime;

namespace PL.Lantevan.Payapp.App2app.Domain
{
    [global::Android.Runtime.RegisterAttribute("pl/lantevan/payapp/app2app/domain/CashRegister", DoNotGenerateAcw=true)]
    public sealed class CashRegister : global::Java.Lang.Object
    {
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
        /// Wraps an existing Java reference without running the Java constructor; transfer decides
        /// whether this peer takes over that reference.
        /// </summary>
        internal CashRegister (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared JNI member table for every call in this class, built once at type initialization
        /// and keyed by the Java class path.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("pl/lantevan/payapp/app2app/domain/CashRegister", typeof (global::PL.Lantevan.Payapp.App2app.Domain.CashRegister));

        /// <summary>
        /// The base call starts this peer with no handle; the three arguments become Java local
        /// references that the finally block releases whether or not construction throws.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CashRegister (string? producer, string type, string system) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already present, this peer is already bound to a Java object, so
            // construction stops here instead of creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            var __id = global::Android.Runtime.JNIEnv.NewString (producer);
            var __id1 = global::Android.Runtime.JNIEnv.NewString (type);
            var __id2 = global::Android.Runtime.JNIEnv.NewString (system);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue (__id);
                __args [1] = new global::Java.Interop.JniArgumentValue (__id1);
                __args [2] = new global::Java.Interop.JniArgumentValue (__id2);
                const string __ctorSignature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
                // Keep this order: StartCreateInstance allocates the Java object, SetHandle binds
                // this peer to it, and only then does FinishCreateInstance run the Java
                // constructor with the arguments, so the peer already owns the reference while
                // that constructor runs.
                var __r = _members.InstanceMethods.StartCreateInstance (__ctorSignature, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__ctorSignature, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (__id1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (__id2);
            }
        }

        public unsafe string? Producer {
            [global::Android.Runtime.RegisterAttribute("getProducer", "()Ljava/lang/String;", "")]
            get {
                // GetString turns the returned Java string into a .NET string and, with
                // TransferLocalRef, releases the Java local reference; the result is declared
                // nullable.
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProducer.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Declared nullable, as is the system parameter of Copy.
        /// </summary>
        public unsafe string? System {
            [global::Android.Runtime.RegisterAttribute("getSystem", "()Ljava/lang/String;", "")]
            get {
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSystem.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Declared non-nullable, matching the type parameter of both the constructor and Copy.
        /// </summary>
        public unsafe string Type {
            [global::Android.Runtime.RegisterAttribute("getType", "()Ljava/lang/String;", "")]
            get {
                return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// component1 to component3 are positional accessors on the Java class, each a separate JNI
        /// call returning a new .NET string; their nullability annotations line up with Producer,
        /// Type and System in that order.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("component1", "()Ljava/lang/String;", "")]
        public unsafe global::System.String? Component1 ()
        {
            return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.RegisterAttribute("component2", "()Ljava/lang/String;", "")]
        public unsafe global::System.String Component2 ()
        {
            return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.RegisterAttribute("component3", "()Ljava/lang/String;", "")]
        public unsafe global::System.String? Component3 ()
        {
            return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Returns, wrapped, the object Java's copy builds from the three given values. All three
        /// must be passed, so to change only the type pass the current others, e.g.
        /// Copy(r.Producer, "kiosk", r.System).
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/CashRegister;", "")]
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.CashRegister Copy (string? producer, string type, string? system)
        {
            // Unlike the constructor signature, this method key also carries the CashRegister
            // return type after the parameter list.
            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/CashRegister;";
            var __id1 = global::Android.Runtime.JNIEnv.NewString (producer);
            var __id2 = global::Android.Runtime.JNIEnv.NewString (type);
            var __id3 = global::Android.Runtime.JNIEnv.NewString (system);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue (__id1);
                __args [1] = new global::Java.Interop.JniArgumentValue (__id2);
                __args [2] = new global::Java.Interop.JniArgumentValue (__id3);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CashRegister> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases all three temporary Java strings whether copy returns normally or
                // throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (__id1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (__id2);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (__id3);
            }
        }

    }
}
