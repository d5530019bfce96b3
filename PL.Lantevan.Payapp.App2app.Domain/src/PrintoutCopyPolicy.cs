/*
 * Mirrors a three-valued Java enum for printout copy behaviour, exposing its constants, name
 * lookup and value list, plus its nested Companion type. Each constant is read from a Java static
 * field on every access and wrapped, and ValueOf and Values call the Java enum's static methods.
 * Companion offers a string-to-policy lookup on an instance that can only come from an existing
 * Java reference, since its constructor is internal. All members route through each type's own
 * static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain
{
    [Register ("pl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy", DoNotGenerateAcw=true)]
    public sealed class PrintoutCopyPolicy : Java.Lang.Enum
    {
        /// <summary>
        /// Reads the Java static field on each access and wraps the reference, so callers that need
        /// the value often should store it rather than call the getter repeatedly.
        /// </summary>
        [Register ("ASK")]
        public static PrintoutCopyPolicy Ask
        {
            get {
                // The field key combines the field name and its type signature; both must match
                // the Java declaration for the lookup to succeed.
                return Java.Lang.Object.GetObject<PrintoutCopyPolicy>(_members.StaticFields.GetObjectValue("ASK.Lpl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// Same pattern as Ask, reading a different static field.
        /// </summary>
        [Register ("NO")]
        public static PrintoutCopyPolicy No
        {
            get {
                return Java.Lang.Object.GetObject<PrintoutCopyPolicy>(_members.StaticFields.GetObjectValue("NO.Lpl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// Same pattern as Ask, reading a different static field.
        /// </summary>
        [Register ("YES")]
        public static PrintoutCopyPolicy Yes
        {
            get {
                return Java.Lang.Object.GetObject<PrintoutCopyPolicy>(_members.StaticFields.GetObjectValue("YES.Lpl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// Global reference to the resolved Java enum class, which hides the class reference
        /// inherited from Java.Lang.Enum.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
    
        /// <summary>
        /// Together with ThresholdClass and ThresholdType below, this points the runtime at this
        /// enum's Java class and managed type instead of the base Enum's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
    
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
    
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }
    
        /// <summary>
        /// One table per type shared by all members; the nested Companion keeps its own, bound to
        /// its own Java class.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy", typeof (PrintoutCopyPolicy));
    
        /// <summary>
        /// Forwards to the Java enum's static valueOf, which matches the exact constant name; an
        /// unknown or null name raises the Java-side exception instead of returning null.
        /// </summary>
        [Register ("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy;", "")]
        public static unsafe PrintoutCopyPolicy ValueOf(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy;", __args);
                return Java.Lang.Object.GetObject<PrintoutCopyPolicy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the temporary string reference even when valueOf throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    
        /// <summary>
        /// Calls the Java static values method and copies the resulting Java array into a new
        /// managed array of wrappers, so changing that array does not affect the Java side.
        /// </summary>
        [Register ("values", "()[Lpl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy;", "")]
        public static PrintoutCopyPolicy[] Values()
        {
            return (PrintoutCopyPolicy[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lpl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (PrintoutCopyPolicy));
        }
    
        /// <summary>
        /// Wraps an existing Java constant reference; managed code cannot create new constants
        /// through this constructor.
        /// </summary>
        internal PrintoutCopyPolicy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    
        /// <summary>
        /// Wrapper for the enum's nested Java Companion type; its only operation is
        /// GetPrintoutCopyPolicy, which requires an instance obtained from a Java reference.
        /// </summary>
        [Register ("pl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : Java.Lang.Object
        {
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
        
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }
        
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
        
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }
        
            /// <summary>
            /// Separate from the outer enum's table because it is bound to the nested Java class
            /// name, which ends in $Companion.
            /// </summary>
            static readonly JniPeerMembers _members =  new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy$Companion", typeof (PrintoutCopyPolicy.Companion));
        
            /// <summary>
            /// Passes the string to the Java method on this Companion instance and wraps the
            /// returned constant; how the string is matched is decided on the Java side, and a null
            /// result gives a null wrapper.
            /// </summary>
            [Register ("getPrintoutCopyPolicy", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy;", "")]
            public unsafe PrintoutCopyPolicy GetPrintoutCopyPolicy(string type)
            {
                IntPtr native_type = JNIEnv.NewString(type);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_type);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getPrintoutCopyPolicy.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy;", this, __args);
                    return Java.Lang.Object.GetObject<PrintoutCopyPolicy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Deletes the temporary string reference whether or not the Java call
                    // succeeds.
                    JNIEnv.DeleteLocalRef(native_type);
                }
            }
        
            /// <summary>
            /// Wraps an existing Java Companion reference; this constructor is internal, so managed
            /// callers outside this assembly cannot create an instance from scratch.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}
