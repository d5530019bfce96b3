/*
 * Wraps the Java nested class InstallmentMark$Companion so managed code can call
 * getInstallmentMark, which takes a string parameter named language and returns an InstallmentMark
 * or null. All members read the static _members table tied to the JNI class name. The method
 * creates a JNI string reference, invokes the Java method nonvirtually on this wrapper's Java
 * object, wraps the returned reference, and frees the string reference in a finally block.
 */
using Android.Runtime;

namespace PL.Lantevan.Payapp.App2app.Domain
{
    public sealed partial class InstallmentMark
    {

        [global::Android.Runtime.RegisterAttribute("pl/lantevan/payapp/app2app/domain/InstallmentMark$Companion", DoNotGenerateAcw = true)]
        public sealed partial class Companion : global::Java.Lang.Object
        {

            /// <summary>
            /// Class handle for InstallmentMark$Companion taken from _members, independent of any
            /// wrapped instance.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Supplies the base Java.Lang.Object with this class's member table so inherited JNI
            /// calls target InstallmentMark$Companion.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Runtime entry point for wrapping an existing Java Companion; transfer decides
            /// whether this wrapper adopts the reference.
            /// </summary>
            internal Companion(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='InstallmentMark.Companion']/method[@name='getInstallmentMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.RegisterAttribute("getInstallmentMark", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/InstallmentMark;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark? GetInstallmentMark(string language)
            {
                // A JNI local reference that only this method owns; the finally block below is
                // what releases it.
                global::System.IntPtr native_language = global::Android.Runtime.JNIEnv.NewString(language);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_language);
                    // The name-plus-signature key must equal the RegisterAttribute signature; the
                    // call runs on this instance, not statically.
                    global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getInstallmentMark.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/InstallmentMark;", this, __args);
                    // TransferLocalRef hands the result reference to the wrapper; a null Java
                    // result becomes a null InstallmentMark.
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark>(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Executes on both success and exception, so repeated calls do not accumulate
                    // local references.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_language);
                }
            }

            /// <summary>
            /// The JNI name must match the Java nested class exactly, with the $ before Companion,
            /// or every member lookup fails.
            /// </summary>
            private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("pl/lantevan/payapp/app2app/domain/InstallmentMark$Companion", typeof(Companion));
        }
    }
}
