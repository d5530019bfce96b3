/*
 * Wraps the Java nested class DecisionType$Companion so managed code can call its
 * getEnumDecisionType, which maps a string to a DecisionType. All members resolve through one
 * static _members table keyed by the JNI class name. The single method turns the managed string
 * into a JNI local reference and invokes the Java method on the Java object behind this wrapper.
 * It then wraps the returned reference as a DecisionType and releases the string reference.
 */
using Android.Runtime;

namespace PL.Lantevan.Payapp.App2app.Domain
{
    public sealed partial class DecisionType
    {

        [global::Android.Runtime.RegisterAttribute("pl/lantevan/payapp/app2app/domain/DecisionType$Companion", DoNotGenerateAcw = true)]
        public sealed partial class Companion : global::Java.Lang.Object
        {

            /// <summary>
            /// Raw JNI handle of the Java class, read from _members, for callers that need the
            /// class reference itself rather than an instance.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Hands the base Java.Lang.Object this type's member table, so inherited calls resolve
            /// against DecisionType$Companion and not a base class.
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
            /// Used when an existing Java object is wrapped; transfer tells the base class whether
            /// it takes over a local or global reference or leaves the handle with the caller.
            /// </summary>
            internal Companion(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionType.Companion']/method[@name='getEnumDecisionType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.RegisterAttribute("getEnumDecisionType", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/DecisionType;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.DecisionType? GetEnumDecisionType(string decisionType)
            {
                global::System.IntPtr native_decisionType = global::Android.Runtime.JNIEnv.NewString(decisionType);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_decisionType);
                    // The call is nonvirtual and keyed by name plus JNI signature; this key must
                    // match the signature in RegisterAttribute, or the Java method is not found
                    // and the call throws.
                    global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getEnumDecisionType.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/DecisionType;", this, __args);
                    // TransferLocalRef gives the returned local reference to the wrapper, and a
                    // zero handle from Java yields null, hence the nullable return type.
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.DecisionType>(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Runs even when the Java call throws, so a failed call does not leak the
                    // string's local reference.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_decisionType);
                }
            }

            /// <summary>
            /// Built once per type; the JNI name must name the Java class exactly, including the $
            /// that separates the nested class from DecisionTypeFromPayApp's sibling naming scheme.
            /// </summary>
            private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("pl/lantevan/payapp/app2app/domain/DecisionType$Companion", typeof(Companion));
        }
    }
}
