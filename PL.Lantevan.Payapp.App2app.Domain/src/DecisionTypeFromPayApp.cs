/*
 * Wraps the Java nested class DecisionTypeFromPayApp$Companion, whose one exposed method,
 * getEnumDecisionPayAppType, takes a string and returns a DecisionTypeFromPayApp or null. Every
 * property and the method go through the static _members table bound to that JNI class name. A
 * call converts the string to a JNI local reference, passes it in a one-slot argument buffer to a
 * nonvirtual call on this wrapper's Java object, and wraps the result. The string reference is
 * deleted afterwards whether or not the call succeeds.
 */
using Android.Runtime;

namespace PL.Lantevan.Payapp.App2app.Domain
{
    public sealed partial class DecisionTypeFromPayApp
    {

        [global::Android.Runtime.RegisterAttribute("pl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp$Companion", DoNotGenerateAcw = true)]
        public sealed partial class Companion : global::Java.Lang.Object
        {

            /// <summary>
            /// JNI class handle for DecisionTypeFromPayApp$Companion, shared by all instances
            /// because it comes from the static _members.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType report this wrapper's Java class and managed type
            /// to the base Java.Lang.Object, which uses them when dispatching inherited calls.
            /// </summary>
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
            /// Invoked when the runtime wraps an existing Java Companion object; transfer states
            /// who owns javaReference after construction.
            /// </summary>
            internal Companion(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionTypeFromPayApp.Companion']/method[@name='getEnumDecisionPayAppType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.RegisterAttribute("getEnumDecisionPayAppType", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp? GetEnumDecisionPayAppType(string decisionPayAppType)
            {
                global::System.IntPtr native_decisionPayAppType = global::Android.Runtime.JNIEnv.NewString(decisionPayAppType);
                try
                {
                    // One JniArgumentValue on the stack matches the single String parameter in the
                    // method signature; the buffer lives only for this call.
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_decisionPayAppType);
                    // Nonvirtual so the Java method of this exact class runs; the string key pairs
                    // the Java name with the signature registered above and must stay in step with
                    // it.
                    global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getEnumDecisionPayAppType.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;", this, __args);
                    // The wrapper takes ownership of the returned local reference; when Java
                    // returns null the handle is zero and the method returns null.
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp>(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Deleting the argument in finally keeps the JNI local reference table from
                    // filling when the call throws or is repeated in a loop.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_decisionPayAppType);
                }
            }

            /// <summary>
            /// Static, so the class lookup is shared by every Companion wrapper; a wrong JNI name
            /// here breaks all members at once.
            /// </summary>
            private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("pl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp$Companion", typeof(Companion));
        }
    }
}
