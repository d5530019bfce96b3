/*
 * Exposes the Java enum DecisionType to managed code as a Java.Lang.Enum subclass with three
 * constants, DccSelect, Other and PrintoutCopy. Each constant property reads the matching Java
 * static field through the shared _members table and wraps the returned reference. ValueOf and
 * Values call the enum's static valueOf and values methods the same way. No managed state is kept
 * besides _members, so every access goes back to the Java side.
 */
namespace PL.Lantevan.Payapp.App2app.Domain
{
    // Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionType']"
    [global::Android.Runtime.RegisterAttribute("pl/lantevan/payapp/app2app/domain/DecisionType", DoNotGenerateAcw = true)]
    public sealed partial class DecisionType : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionType']/field[@name='DCC_SELECT']"
        [global::Android.Runtime.RegisterAttribute("DCC_SELECT")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.DecisionType DccSelect
        {
            get
            {
                // Reads the static field by name and JNI type signature on each access, with no
                // managed cache; TransferLocalRef lets the wrapper own the field's local
                // reference, and the ! holds because a Java enum constant field always holds its
                // constant.
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.DecisionType>(_members.StaticFields.GetObjectValue("DCC_SELECT.Lpl/lantevan/payapp/app2app/domain/DecisionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionType']/field[@name='OTHER']"
        [global::Android.Runtime.RegisterAttribute("OTHER")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.DecisionType Other
        {
            get
            {
                // Same lookup as DccSelect with the field name OTHER; the name must match the Java
                // constant exactly, case included.
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.DecisionType>(_members.StaticFields.GetObjectValue("OTHER.Lpl/lantevan/payapp/app2app/domain/DecisionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionType']/field[@name='PRINTOUT_COPY']"
        [global::Android.Runtime.RegisterAttribute("PRINTOUT_COPY")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.DecisionType PrintoutCopy
        {
            get
            {
                // The field key pairs PRINTOUT_COPY with the DecisionType signature; changing
                // either part makes the static field lookup fail.
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.DecisionType>(_members.StaticFields.GetObjectValue("PRINTOUT_COPY.Lpl/lantevan/payapp/app2app/domain/DecisionType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// JNI handle of the DecisionType class itself, taken from _members rather than from any
        /// instance.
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
        /// ThresholdClass and ThresholdType report this wrapper's Java class and managed type to
        /// the base Java.Lang.Object for dispatching inherited calls.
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
        /// Called when the runtime wraps a Java DecisionType constant; being internal, outside code
        /// obtains constants through the members here rather than by construction.
        /// </summary>
        internal DecisionType(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/DecisionType;", "")]
        public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.DecisionType ValueOf(string p0)
        {
            // Java's valueOf matches the constant name exactly: ValueOf("OTHER") returns the
            // constant also exposed as Other, while "other" or an unknown name makes Java throw,
            // and that exception surfaces from this call.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // A static call, so unlike the Companion method no instance is passed, only the
                // one-element argument buffer.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/DecisionType;", __args);
                // The ! is backed by valueOf either returning a constant or throwing, never
                // returning null.
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.DecisionType>(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Frees the string reference even when valueOf throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionType']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("values", "()[Lpl/lantevan/payapp/app2app/domain/DecisionType;", "")]
        public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.DecisionType?[]? Values()
        {
            // Calls values() with no arguments and builds a managed DecisionType array from the
            // Java one; Java returns a new array each call in Java declaration order, which need
            // not match the order of the properties above.
            return (global::PL.Lantevan.Payapp.App2app.Domain.DecisionType?[]?)global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lpl/lantevan/payapp/app2app/domain/DecisionType;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(global::PL.Lantevan.Payapp.App2app.Domain.DecisionType));
        }

        /// <summary>
        /// Keyed by the JNI class name; every field read and method call in this class looks its
        /// target up through this table.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("pl/lantevan/payapp/app2app/domain/DecisionType", typeof(DecisionType));
    }
}
