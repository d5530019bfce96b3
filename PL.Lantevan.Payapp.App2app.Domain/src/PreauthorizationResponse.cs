/*
 * Exposes a Java preauthorization response to managed code as read-only properties, positional
 * component accessors and a copy method, each of which forwards to the Java method named in its
 * Register attribute. Each access makes a fresh JNI call through the shared static _members table
 * and wraps the returned local reference, so no value is cached on the managed side. Members that
 * override the base response class are invoked through virtual dispatch, while the members
 * specific to this class are invoked nonvirtually. The wrapper members at the end bind this class
 * to its Java class for the runtime.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain
{
    public sealed partial class PreauthorizationResponse
    {
        /// <summary>
        /// Every read calls the Java getter and wraps the returned map as a managed dictionary;
        /// read it once into a local variable when it is used repeatedly, rather than crossing JNI
        /// on each access.
        /// </summary>
        public IDictionary<string, string> AdditionalData
        {
            [Register ("getAdditionalData", "()Ljava/util/Map;", "")]
            get
            {
                // TransferLocalRef hands the returned local reference to the new wrapper, so it is
                // not deleted here.
                return JavaDictionary<string, string>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAdditionalData.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        public Java.Util.Date DateTime
        {
            [Register ("getDateTime", "()Ljava/util/Date;", "")]
            get
            {
                return Java.Lang.Object.GetObject<Java.Util.Date>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getDateTime.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// Returns a primitive boolean directly, so no wrapping or reference handling is involved.
        /// </summary>
        public bool IsDcc
        {
            [Register ("isDcc", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isDcc.()Z", this, null);
            }
        }
    
        /// <summary>
        /// The abstract-method call uses virtual dispatch because this member overrides the base
        /// response type; JNIEnv.GetString returns null when the Java getter returns null.
        /// </summary>
        public override string MerchantId
        {
            [Register ("getMerchantId", "()Ljava/lang/String;", "")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("getMerchantId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        public string PreauthorizationId
        {
            [Register ("getPreauthorizationId", "()Ljava/lang/String;", "")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getPreauthorizationId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        public override long ProtocolVersion
        {
            [Register ("getProtocolVersion", "()J", "")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractInt64Method("getProtocolVersion.()J", this, null);
            }
        }
    
        /// <summary>
        /// Typed as a boxed Java Long rather than a managed long because the value may be absent: a
        /// null Java result gives a zero handle, and GetObject then returns null.
        /// </summary>
        public Java.Lang.Long ReferenceNumber
        {
            [Register ("getReferenceNumber", "()Ljava/lang/Long;", "")]
            get
            {
                return Java.Lang.Object.GetObject<Java.Lang.Long>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getReferenceNumber.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// Like the other overrides of the base class, this getter is invoked virtually; the class
        /// members below that are not overrides use nonvirtual calls.
        /// </summary>
        public override PaymentResponseResultCode ResultCode
        {
            [Register ("getResultCode", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "")]
            get
            {
                return Java.Lang.Object.GetObject<PaymentResponseResultCode>(_members.InstanceMethods.InvokeAbstractObjectMethod("getResultCode.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        public override string TerminalId
        {
            [Register ("getTerminalId", "()Ljava/lang/String;", "")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("getTerminalId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    
        /// <summary>
        /// Component1 through Component9 each return one value, and their return types match the
        /// constructor parameters in order; for example, Component6 returns a boolean like isDcc,
        /// and Component8 a nullable Long like referenceNumber.
        /// </summary>
        [Register ("component1", "()J", "")]
        public long Component1()
        {
            // The "name.signature" string must match the Java method exactly; a mismatch is only
            // discovered at call time, when method lookup fails.
            return _members.InstanceMethods.InvokeNonvirtualInt64Method("component1.()J", this, null);
        }
    
        [Register ("component2", "()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", "")]
        public PaymentResponseResultCode Component2()
        {
            return Java.Lang.Object.GetObject<PaymentResponseResultCode>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    
        [Register ("component3", "()Ljava/util/Date;", "")]
        public Java.Util.Date Component3()
        {
            return Java.Lang.Object.GetObject<Java.Util.Date>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    
        [Register ("component4", "()Ljava/lang/String;", "")]
        public string Component4()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    
        [Register ("component5", "()Ljava/lang/String;", "")]
        public string Component5()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component5.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    
        [Register ("component6", "()Z", "")]
        public bool Component6()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component6.()Z", this, null);
        }
    
        [Register ("component7", "()Ljava/lang/String;", "")]
        public string Component7()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component7.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    
        [Register ("component8", "()Ljava/lang/Long;", "")]
        public Java.Lang.Long Component8()
        {
            return Java.Lang.Object.GetObject<Java.Lang.Long>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component8.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    
        /// <summary>
        /// Returns the same map-typed value as AdditionalData but through a separate Java method,
        /// converted into a managed dictionary in the same way.
        /// </summary>
        [Register ("component9", "()Ljava/util/Map;", "")]
        public IDictionary<string, string> Component9()
        {
            return JavaDictionary<string, string>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component9.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    
        /// <summary>
        /// Takes all nine values and returns a separate PreauthorizationResponse wrapper built from
        /// the Java method's result; the arguments are marshaled exactly as in the constructor.
        /// </summary>
        [Register ("copy", "(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/Long;Ljava/util/Map;)Lpl/lantevan/payapp/app2app/domain/PreauthorizationResponse;", "")]
        public unsafe PreauthorizationResponse Copy(long protocolVersion, PaymentResponseResultCode resultCode, Java.Util.Date dateTime, string terminalId, string merchantId, bool isDcc, string preauthorizationId, Java.Lang.Long referenceNumber, IDictionary<string, string> additionalData)
        {
            // Temporary local references for the strings and map; they are owned by this method
            // and released in the finally block after the Java call has returned.
            IntPtr native_terminalId = JNIEnv.NewString(terminalId);
            IntPtr native_merchantId = JNIEnv.NewString(merchantId);
            IntPtr native_preauthorizationId = JNIEnv.NewString(preauthorizationId);
            IntPtr native_additionalData = JavaDictionary<string, string>.ToLocalJniHandle(additionalData);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[9];
                __args[0] = new JniArgumentValue(protocolVersion);
                // Null objects become IntPtr.Zero, which Java receives as null for that argument.
                __args[1] = new JniArgumentValue(resultCode == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultCode).Handle);
                __args[2] = new JniArgumentValue(dateTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateTime).Handle);
                __args[3] = new JniArgumentValue(native_terminalId);
                __args[4] = new JniArgumentValue(native_merchantId);
                __args[5] = new JniArgumentValue(isDcc);
                __args[6] = new JniArgumentValue(native_preauthorizationId);
                __args[7] = new JniArgumentValue(referenceNumber == null ? IntPtr.Zero : ((global::Java.Lang.Object) referenceNumber).Handle);
                __args[8] = new JniArgumentValue(native_additionalData);
                // The call is made nonvirtually on this instance's class, and the returned
                // reference is wrapped with TransferLocalRef so the new wrapper owns it; a null
                // result gives a null wrapper.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/Long;Ljava/util/Map;)Lpl/lantevan/payapp/app2app/domain/PreauthorizationResponse;", this, __args);
                return Java.Lang.Object.GetObject<PreauthorizationResponse>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_terminalId);
                JNIEnv.DeleteLocalRef(native_merchantId);
                JNIEnv.DeleteLocalRef(native_preauthorizationId);
                JNIEnv.DeleteLocalRef(native_additionalData);
                // Keeps the argument wrappers alive until after the Java call, so the handles
                // copied into __args are not released while still in use.
                GC.KeepAlive(resultCode);
                GC.KeepAlive(dateTime);
                GC.KeepAlive(referenceNumber);
                GC.KeepAlive(additionalData);
            }
        }
    
    
        /// <summary>
        /// Returns the global reference to the Java class that _members resolved; the new modifier
        /// hides the base class's member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
    
        /// <summary>
        /// Gives the runtime this class's member table so that inherited code resolves methods and
        /// fields against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
    
        /// <summary>
        /// ThresholdClass and ThresholdType both report the Java class and managed type that
        /// _members is bound to, telling the runtime which type this wrapper corresponds to.
        /// </summary>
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
        /// Shared by every instance and every member above; it pairs the Java class name with this
        /// managed type and resolves each "name.signature" key on use, so renaming the Java class
        /// string breaks all members at once.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/PreauthorizationResponse", typeof (PreauthorizationResponse));
    }
}
