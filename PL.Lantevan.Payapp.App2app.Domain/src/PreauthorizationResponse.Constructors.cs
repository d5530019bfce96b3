/*
 * Lets managed code create a new Java-side preauthorization response from nine values, or wrap an
 * existing Java reference as one. The public constructor turns strings and the map into temporary
 * JNI local references, passes those and the handles of the Java objects to the Java constructor,
 * and binds the result to this wrapper. It then frees the temporary references whether or not
 * construction succeeded.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain
{
    // Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='PreauthorizationResponse']"
    [global::System.Obsolete("This class is obsoleted in this android platform")]
    [global::Android.Runtime.Register("pl/lantevan/payapp/app2app/domain/PreauthorizationResponse", DoNotGenerateAcw=true)]
    public sealed partial class PreauthorizationResponse : PaymentResponse
    {
        /// <summary>
        /// Wraps a Java object that already exists instead of creating one; transfer tells the base
        /// class whether this wrapper takes over the given reference or only borrows it.
        /// </summary>
        internal PreauthorizationResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/Long;Ljava/util/Map;)V", "")]
        public unsafe PreauthorizationResponse(long protocolVersion, global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode resultCode, global::Java.Util.Date dateTime, string terminalId, string merchantId, bool isDcc, string preauthorizationId, global::Java.Lang.Long referenceNumber, global::System.Collections.Generic.IDictionary<string, string> additionalData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call starts with no handle, so a non-zero handle here means a Java peer is
            // already bound to this instance; creating a second Java object would orphan one of
            // them.
            if (Handle != IntPtr.Zero)
                return;
        
            // Each NewString produces a JNI local reference that must be released in the finally
            // block; a null string gives a zero handle, which the Java constructor receives as
            // null.
            var native_terminalId = JNIEnv.NewString (terminalId);
            var native_merchantId = JNIEnv.NewString (merchantId);
            var native_preauthorizationId = JNIEnv.NewString (preauthorizationId);
            // The managed dictionary is turned into a Java map local reference; like the strings,
            // it is owned here and deleted after the call.
            var native_additionalData = JavaDictionary<string, string>.ToLocalJniHandle (additionalData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [9];
                __args [0] = new JniArgumentValue (protocolVersion);
                // Object arguments that are null are passed as IntPtr.Zero, so the Java
                // constructor sees null rather than the call failing on the managed side.
                __args [1] = new JniArgumentValue ((resultCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultCode).Handle);
                __args [2] = new JniArgumentValue ((dateTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateTime).Handle);
                __args [3] = new JniArgumentValue (native_terminalId);
                __args [4] = new JniArgumentValue (native_merchantId);
                __args [5] = new JniArgumentValue (isDcc);
                __args [6] = new JniArgumentValue (native_preauthorizationId);
                __args [7] = new JniArgumentValue ((referenceNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) referenceNumber).Handle);
                __args [8] = new JniArgumentValue (native_additionalData);
                // Construction is split in two so the new Java reference is attached to this
                // wrapper through SetHandle, taking ownership of the local reference, before
                // FinishCreateInstance completes the Java constructor call.
                var __r = _members.InstanceMethods.StartCreateInstance ("(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/Long;Ljava/util/Map;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(JLpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/Long;Ljava/util/Map;)V", this, __args);
            } finally {
                // These run even if the Java constructor throws, so the temporary string and map
                // references never outlive the call.
                JNIEnv.DeleteLocalRef (native_terminalId);
                JNIEnv.DeleteLocalRef (native_merchantId);
                JNIEnv.DeleteLocalRef (native_preauthorizationId);
                JNIEnv.DeleteLocalRef (native_additionalData);
                // Keeps the managed wrappers reachable until the call returns, so their Java
                // handles, read into the argument array above, stay valid throughout.
                global::System.GC.KeepAlive (resultCode);
                global::System.GC.KeepAlive (dateTime);
                global::System.GC.KeepAlive (referenceNumber);
                global::System.GC.KeepAlive (additionalData);
            }
        }
    }
}
