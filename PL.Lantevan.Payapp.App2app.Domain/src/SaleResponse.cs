/*
 * Wraps a Java sale response object so managed code can create one and read its fields through
 * JNI. The public constructor turns eight managed values into JNI arguments, has the Java class
 * allocate and construct the object, and binds the new handle to this wrapper. Each property,
 * ComponentN method and Copy then calls one Java method by its JNI name and signature and turns
 * the returned reference back into a managed value. Every call goes through the static _members
 * table, which names the Java class this wrapper stands for. The internal constructor instead
 * wraps a Java object that already exists.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;
using PL.Lantevan.Payapp.App2app.Domain;
using Java.Lang;
using Java.Util;

namespace PL.Lantevan.Payapp.App2app.Domain
{
    /// <summary>
    /// The Register attribute ties this managed class to the named Java class;
    /// DoNotGenerateAcw=true means no Java-side wrapper class is produced for it, so the Java class
    /// must already exist at run time.
    /// </summary>
    [global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/SaleResponse", DoNotGenerateAcw=true)]
    [global::System.Obsolete ("This class is obsoleted in this android platform")]
    public sealed class SaleResponse : global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponse
    {
        /// <summary>
        /// Raw JNI handle of the Java class, taken from _members; it hides the base class's
        /// class_ref so lookups made through this type use SaleResponse's own Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members here makes the inherited Java.Lang.Object plumbing resolve fields and
        /// methods against SaleResponse's Java class rather than the base class's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this class to the Java.Lang.Object base, which
        /// uses them when deciding how calls on this peer are dispatched; both must name the same
        /// class as _members.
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
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        internal SaleResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Passing IntPtr.Zero to the base constructor creates no Java object yet, so the body can
        /// build one with the matching eight-argument Java constructor.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Long;Ljava/util/Map;)V", "")]
        public unsafe SaleResponse (long protocolVersion, global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode? resultCode, global::Java.Util.Date? dateTime, string? terminalId, string? merchantId, bool isDcc, global::Java.Lang.Long? referenceNumber, global::System.Collections.Generic.IDictionary<string, string>? additionalData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this wrapper, so building a
            // second one would leak it; the constructor stops here.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Strings and the dictionary must become Java objects before the call; these local
            // references belong to this method and are deleted in the finally block.
            IntPtr native_terminalId = JNIEnv.NewString (terminalId);
            IntPtr native_merchantId = JNIEnv.NewString (merchantId);
            IntPtr native_additionalData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalData);
            try {
                // The argument slots must follow the order of the JNI signature: J (long), result
                // code, Date, two Strings, Z (boolean), Long, Map; swapping two slots of the same
                // type would go unnoticed.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
                __args [0] = new JniArgumentValue (protocolVersion);
                // A null managed argument is passed as IntPtr.Zero, which Java receives as null;
                // for example, a null referenceNumber leaves slot 6 as a null Long.
                __args [1] = new JniArgumentValue (resultCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultCode).Handle);
                __args [2] = new JniArgumentValue (dateTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateTime).Handle);
                __args [3] = new JniArgumentValue (native_terminalId);
                __args [4] = new JniArgumentValue (native_merchantId);
                __args [5] = new JniArgumentValue (isDcc);
                __args [6] = new JniArgumentValue (referenceNumber == null ? IntPtr.Zero : ((global::Java.Lang.Object) referenceNumber).Handle);
                __args [7] = new JniArgumentValue (native_additionalData);
                // StartCreateInstance only allocates the Java object; the constructor itself runs
                // in FinishCreateInstance.
                var __r = _members.InstanceMethods.StartCreateInstance ("(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Long;Ljava/util/Map;)V", ((object) this).GetType (), __args);
                // The handle must be set before FinishCreateInstance, which runs the Java
                // constructor on this wrapper's object; TransferLocalRef hands ownership of the
                // local reference to the wrapper.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Long;Ljava/util/Map;)V", this, __args);
            } finally {
                // Deleting the temporary local references in finally releases them even if the
                // Java constructor throws.
                JNIEnv.DeleteLocalRef (native_terminalId);
                JNIEnv.DeleteLocalRef (native_merchantId);
                JNIEnv.DeleteLocalRef (native_additionalData);
            // KeepAlive keeps the caller's wrapper objects reachable until the call has returned,
            // so their Java handles stay valid while the argument array still points at them.
            GC.KeepAlive (resultCode);
            GC.KeepAlive (dateTime);
            GC.KeepAlive (referenceNumber);
            GC.KeepAlive (additionalData);
            }
        }

        /// <summary>
        /// Each read calls getAdditionalData again and wraps the returned Java Map; a null Java
        /// result gives null.
        /// </summary>
        public unsafe global::System.Collections.Generic.IDictionary<string, string>? AdditionalData {
            [global::Android.Runtime.Register ("getAdditionalData", "()Ljava/util/Map;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAdditionalData.()Ljava/util/Map;", this, null);
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns a managed wrapper around the Java Date, with TransferLocalRef releasing the
        /// local reference once it is wrapped.
        /// </summary>
        public unsafe global::Java.Util.Date? DateTime {
            [global::Android.Runtime.Register ("getDateTime", "()Ljava/util/Date;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDateTime.()Ljava/util/Date;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool IsDcc {
            [global::Android.Runtime.Register ("isDcc", "()Z", "")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isDcc.()Z", this, null);
            }
        }

        /// <summary>
        /// MerchantId, ProtocolVersion, ResultCode and TerminalId override members of the base
        /// class and are called through InvokeAbstract methods; AdditionalData, DateTime, IsDcc and
        /// ReferenceNumber are declared only here and use InvokeNonvirtual.
        /// </summary>
        public override unsafe string? MerchantId {
            [global::Android.Runtime.Register ("getMerchantId", "()Ljava/lang/String;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMerchantId.()Ljava/lang/String;", this, null);
                // JNIEnv.GetString copies the Java string into a managed string and, through
                // TransferLocalRef, frees the local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe long ProtocolVersion {
            [global::Android.Runtime.Register ("getProtocolVersion", "()J", "")]
            get {
                return _members.InstanceMethods.InvokeAbstractInt64Method ("getProtocolVersion.()J", this, null);
            }
        }

        public unsafe global::Java.Lang.Long? ReferenceNumber {
            [global::Android.Runtime.Register ("getReferenceNumber", "()Ljava/lang/Long;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getReferenceNumber.()Ljava/lang/Long;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode? ResultCode {
            [global::Android.Runtime.Register ("getResultCode", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "")]
            get {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getResultCode.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", this, null);
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Component1 to Component8 each call the Java method componentN; their return types match,
        /// in order, the eight parameters of the public constructor, from the long in slot 0 to the
        /// Map in slot 7.
        /// </summary>
        [global::Android.Runtime.Register ("component1", "()J", "")]
        public unsafe long Component1 ()
        {
            return _members.InstanceMethods.InvokeNonvirtualInt64Method ("component1.()J", this, null);
        }

        [global::Android.Runtime.Register ("component2", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "")]
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode? Component2 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", this, null);
            return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component3", "()Ljava/util/Date;", "")]
        public unsafe global::Java.Util.Date? Component3 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/util/Date;", this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
        public unsafe string? Component4 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
        public unsafe string? Component5 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component6", "()Z", "")]
        public unsafe bool Component6 ()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component6.()Z", this, null);
        }

        [global::Android.Runtime.Register ("component7", "()Ljava/lang/Long;", "")]
        public unsafe global::Java.Lang.Long? Component7 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component7.()Ljava/lang/Long;", this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("component8", "()Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, string>? Component8 ()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component8.()Ljava/util/Map;", this, null);
            return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Marshals its eight arguments exactly as the public constructor does, calls Java copy on
        /// this object and wraps whatever SaleResponse the Java call returns; a null Java result
        /// gives null.
        /// </summary>
        [global::Android.Runtime.Register ("copy", "(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Long;Ljava/util/Map;)Lpl/lantevan/payapp/app2app/domain/SaleResponse;", "")]
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.SaleResponse? Copy (long protocolVersion, global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode? resultCode, global::Java.Util.Date? dateTime, string? terminalId, string? merchantId, bool isDcc, global::Java.Lang.Long? referenceNumber, global::System.Collections.Generic.IDictionary<string, string>? additionalData)
        {
            IntPtr native_terminalId = JNIEnv.NewString (terminalId);
            IntPtr native_merchantId = JNIEnv.NewString (merchantId);
            IntPtr native_additionalData = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalData);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
                __args [0] = new JniArgumentValue (protocolVersion);
                __args [1] = new JniArgumentValue (resultCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultCode).Handle);
                __args [2] = new JniArgumentValue (dateTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateTime).Handle);
                __args [3] = new JniArgumentValue (native_terminalId);
                __args [4] = new JniArgumentValue (native_merchantId);
                __args [5] = new JniArgumentValue (isDcc);
                __args [6] = new JniArgumentValue (referenceNumber == null ? IntPtr.Zero : ((global::Java.Lang.Object) referenceNumber).Handle);
                __args [7] = new JniArgumentValue (native_additionalData);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Long;Ljava/util/Map;)Lpl/lantevan/payapp/app2app/domain/SaleResponse;", this, __args);
                // The return happens inside try, so the finally block still frees the temporary
                // strings and map after the result is wrapped.
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.SaleResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_terminalId);
                JNIEnv.DeleteLocalRef (native_merchantId);
                JNIEnv.DeleteLocalRef (native_additionalData);
            GC.KeepAlive (resultCode);
            GC.KeepAlive (dateTime);
            GC.KeepAlive (referenceNumber);
            GC.KeepAlive (additionalData);
            }
        }

        /// <summary>
        /// Static lookup table for the Java class, shared by every member above; it must name the
        /// same Java class as the Register attribute or each call would resolve against the wrong
        /// class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/SaleResponse", typeof (SaleResponse));
    }
}
