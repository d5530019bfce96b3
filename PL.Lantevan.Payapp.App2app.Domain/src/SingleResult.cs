/*
 * Wraps a Java result object that holds a protocol version, an Android Bundle and two identifier
 * strings, and lets it be passed through an Android Parcel. The public constructor marshals the
 * four values, allocates the Java object and binds its handle; the properties, ComponentN methods
 * and Copy each call one Java method and convert its result into a managed value. DescribeContents
 * and WriteToParcel forward the Parcelable calls, and the nested Creator wraps the Java object
 * that rebuilds results from a Parcel. Each type routes its calls through its own static _members
 * table.
 */
using Android.Runtime;
using System;
using Java.Interop;
using PL.Lantevan.Payapp.App2app.Domain;
using Java.Lang;
using Java.Util;
using Android.OS;

namespace PL.Lantevan.Payapp.App2app.Domain
{
    /// <summary>
    /// Binds this sealed managed class to the named Java class; with DoNotGenerateAcw=true no Java
    /// wrapper is produced, so the Java class must be present at run time.
    /// </summary>
    [global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/SingleResult", DoNotGenerateAcw=true)]
    public sealed class SingleResult : global::PL.Lantevan.Payapp.App2app.Domain.Result
    {
        /// <summary>
        /// JNI handle of SingleResult's Java class; it hides the base class's class_ref so lookups
        /// through this type use the right class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands _members to the Java.Lang.Object base so inherited JNI calls resolve against
        /// SingleResult's Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this class to the Java.Lang.Object base for call dispatch; it must agree with
        /// _members.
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
        /// Wraps an existing Java object; transfer decides whether this wrapper owns the reference
        /// it is given.
        /// </summary>
        internal SingleResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The base call creates no Java object, so the body can build one with the four-argument
        /// Java constructor.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(JLandroid/os/Bundle;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe SingleResult (long protocolVersion, global::Android.OS.Bundle? bundle, string? terminalId, string? merchantId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already bound to this wrapper, the body is skipped so that no
            // second object is created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Only the two strings need new local references; the Bundle is already a Java object
            // and is passed by its existing handle.
            IntPtr native_terminalId = JNIEnv.NewString (terminalId);
            IntPtr native_merchantId = JNIEnv.NewString (merchantId);
            try {
                // Slot order follows the JNI signature: long, Bundle, String, String; a null
                // bundle is sent as IntPtr.Zero, so Java receives null.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
                __args [0] = new JniArgumentValue (protocolVersion);
                __args [1] = new JniArgumentValue (bundle == null ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
                __args [2] = new JniArgumentValue (native_terminalId);
                __args [3] = new JniArgumentValue (native_merchantId);
                var __r = _members.InstanceMethods.StartCreateInstance ("(JLandroid/os/Bundle;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
                // The handle is set before FinishCreateInstance because that call runs the Java
                // constructor on this wrapper's object; TransferLocalRef gives the wrapper
                // ownership of the reference.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(JLandroid/os/Bundle;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // The finally block frees the temporary strings even when construction throws, and
                // KeepAlive keeps the Bundle wrapper reachable until the JNI call is done.
                JNIEnv.DeleteLocalRef (native_terminalId);
                JNIEnv.DeleteLocalRef (native_merchantId);
            GC.KeepAlive (bundle);
            }
        }

        /// <summary>
        /// Each read calls getBundle and wraps the returned Java Bundle; a null handle gives null.
        /// </summary>
        public unsafe global::Android.OS.Bundle? Bundle {
            [global::Android.Runtime.Register ("getBundle", "()Landroid/os/Bundle;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBundle.()Landroid/os/Bundle;", this, null);
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// MerchantId, ProtocolVersion, TerminalId and TransactionType override base members and
        /// use InvokeAbstract calls; Bundle and Record exist only on this class and use
        /// InvokeNonvirtual.
        /// </summary>
        public override unsafe string? MerchantId {
            [global::Android.Runtime.Register ("getMerchantId", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMerchantId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe long ProtocolVersion {
            [global::Android.Runtime.Register ("getProtocolVersion", "()J", "")]
            get {
                return _members.InstanceMethods.InvokeAbstractInt64Method ("getProtocolVersion.()J", this, null);
            }
        }

        /// <summary>
        /// Wraps what Java getRecord returns; Record is not a constructor parameter, so whatever it
        /// holds comes from the Java side.
        /// </summary>
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record? Record {
            [global::Android.Runtime.Register ("getRecord", "()Lpl/lantevan/payapp/app2app/domain/Record;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRecord.()Lpl/lantevan/payapp/app2app/domain/Record;", this, null);
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe string? TerminalId {
            [global::Android.Runtime.Register ("getTerminalId", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getTerminalId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the value of the Java getTransactionType as a TransactionType object, or null if
        /// Java returns null.
        /// </summary>
        public override unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionType? TransactionType {
            [global::Android.Runtime.Register ("getTransactionType", "()Lpl/lantevan/payapp/app2app/domain/TransactionType;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getTransactionType.()Lpl/lantevan/payapp/app2app/domain/TransactionType;", this, null);
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Component1 to Component4 call Java componentN; their types match the constructor's
        /// parameters in order: the long, the Bundle, then the two strings.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()J", "")]
        public unsafe long Component1 ()
        {
            return _members.InstanceMethods.InvokeNonvirtualInt64Method ("component1.()J", this, null);
        }

        [global::Android.Runtime.Register ("component2", "()Landroid/os/Bundle;", "")]
        public unsafe global::Android.OS.Bundle? Component2 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Landroid/os/Bundle;", this, null);
            return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
        public unsafe string? Component3 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
        public unsafe string? Component4 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Marshals its four arguments like the constructor, calls Java copy on this object and
        /// wraps the SingleResult it returns; the try/finally frees the two temporary strings after
        /// the result has been wrapped.
        /// </summary>
        [global::Android.Runtime.Register ("copy", "(JLandroid/os/Bundle;Ljava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/SingleResult;", "")]
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.SingleResult? Copy (long protocolVersion, global::Android.OS.Bundle? bundle, string? terminalId, string? merchantId)
        {
            IntPtr native_terminalId = JNIEnv.NewString (terminalId);
            IntPtr native_merchantId = JNIEnv.NewString (merchantId);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
                __args [0] = new JniArgumentValue (protocolVersion);
                __args [1] = new JniArgumentValue (bundle == null ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
                __args [2] = new JniArgumentValue (native_terminalId);
                __args [3] = new JniArgumentValue (native_merchantId);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(JLandroid/os/Bundle;Ljava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/SingleResult;", this, __args);
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.SingleResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_terminalId);
                JNIEnv.DeleteLocalRef (native_merchantId);
            GC.KeepAlive (bundle);
            }
        }

        /// <summary>
        /// Forwards Parcelable.describeContents to the Java object and returns its int unchanged.
        /// </summary>
        [global::Android.Runtime.Register ("describeContents", "()I", "")]
        public override unsafe int DescribeContents ()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
        }

        /// <summary>
        /// Forwards to the Java writeToParcel; the flags enum is passed as its int value, and a
        /// null parcel is sent to Java as null.
        /// </summary>
        [global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public override unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
                __args [1] = new JniArgumentValue ((int) flags);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
            } finally {
            // Keeps the Parcel wrapper reachable until the Java write has returned.
            GC.KeepAlive (parcel);
            }
        }

        /// <summary>
        /// Static lookup table for SingleResult's Java class, used by every member of the outer
        /// class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/SingleResult", typeof (SingleResult));

        /// <summary>
        /// Binds the nested Java class SingleResult$Creator, which implements Android's Parcelable
        /// creator contract on the Java side.
        /// </summary>
        [global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/SingleResult$Creator", DoNotGenerateAcw=true)]
        public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator
        {
            /// <summary>
            /// Class handle for the nested Java class; Creator has its own _members, separate from
            /// the outer class's.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the Java.Lang.Object base the Creator's lookup table, not SingleResult's.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Reports the Creator's class and type to the Java.Lang.Object base for dispatch.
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
            /// Wraps an existing Java Creator object, taking or leaving its reference as transfer
            /// says.
            /// </summary>
            internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Builds a new Java Creator with its no-argument constructor; no argument array is
            /// needed, so null is passed.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns at once if a Java object is already bound, which avoids creating a
                // second Creator.
                if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                    return;

                var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                // Binds the handle before FinishCreateInstance runs the Java constructor on it.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            /// <summary>
            /// Lookup table for the nested Java class name with the $ separator, shared by all
            /// Creator members.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/SingleResult$Creator", typeof (global::PL.Lantevan.Payapp.App2app.Domain.SingleResult.Creator));

            /// <summary>
            /// Calls Java createFromParcel and returns the result as a plain Java.Lang.Object, so
            /// callers must cast it to SingleResult themselves.
            /// </summary>
            [global::Android.Runtime.Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
            public unsafe global::Java.Lang.Object? CreateFromParcel (global::Android.OS.Parcel? @in)
            {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", this, __args);
                    // The result is wrapped inside try so that the Parcel wrapper is kept alive in
                    // finally until the JNI call and the wrapping have both returned.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
            GC.KeepAlive (@in);
                }
            }

            /// <summary>
            /// Asks Java for an Object array of the given size and copies it into a managed
            /// Java.Lang.Object array; no KeepAlive is needed because the only argument is an int.
            /// </summary>
            [global::Android.Runtime.Register ("newArray", "(I)[Ljava/lang/Object;", "")]
            public unsafe global::Java.Lang.Object?[]? NewArray (int size)
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new JniArgumentValue (size);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("newArray.(I)[Ljava/lang/Object;", this, __args);
                return (global::Java.Lang.Object?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
            }
        }
    }
}
