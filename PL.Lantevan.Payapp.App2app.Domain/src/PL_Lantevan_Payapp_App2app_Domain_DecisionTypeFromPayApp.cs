/*
 * Exposes the Java enum DecisionTypeFromPayApp to managed code as a Java.Lang.Enum subclass with
 * two constants, DecisionSelected and Timeout. Both constant properties fetch their Java static
 * field through _members on every access and wrap the result. ValueOf and Values forward to the
 * enum's static valueOf and values methods. The static _members table is the only managed state.
 */
namespace PL.Lantevan.Payapp.App2app.Domain
{
    // Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionTypeFromPayApp']"
    [global::Android.Runtime.RegisterAttribute("pl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp", DoNotGenerateAcw = true)]
    public sealed partial class DecisionTypeFromPayApp : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionTypeFromPayApp']/field[@name='DECISION_SELECTED']"
        [global::Android.Runtime.RegisterAttribute("DECISION_SELECTED")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp DecisionSelected
        {
            get
            {
                // No value is cached, so each read makes a JNI static field access; the wrapper
                // takes ownership of the returned local reference, and the ! relies on Java enum
                // constant fields never being null.
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp>(_members.StaticFields.GetObjectValue("DECISION_SELECTED.Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionTypeFromPayApp']/field[@name='TIMEOUT']"
        [global::Android.Runtime.RegisterAttribute("TIMEOUT")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp Timeout
        {
            get
            {
                // The field key must use the Java constant's exact name TIMEOUT with this enum's
                // signature, or the lookup fails.
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp>(_members.StaticFields.GetObjectValue("TIMEOUT.Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Class handle for DecisionTypeFromPayApp, supplied by _members.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's table makes inherited Java.Lang.Object members resolve against
        /// DecisionTypeFromPayApp.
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
        /// Used by the runtime when it wraps an existing Java constant; transfer states whether the
        /// wrapper adopts javaReference.
        /// </summary>
        internal DecisionTypeFromPayApp(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionTypeFromPayApp']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;", "")]
        public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp ValueOf(string p0)
        {
            // Local reference owned by this method and released in the finally block.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                // One stack slot matches the single String parameter of valueOf.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // Static invocation through _members: ValueOf("TIMEOUT") yields the constant also
                // exposed as Timeout, while "Timeout" or any unknown name makes Java's valueOf
                // throw, surfacing as an exception here.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;", __args);
                // Non-null by assertion because valueOf returns a constant or throws.
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp>(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Keeps a throwing valueOf from leaking the argument reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionTypeFromPayApp']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("values", "()[Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;", "")]
        public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp?[]? Values()
        {
            // Passes no arguments, then converts the returned Java array into a new managed array
            // of DecisionTypeFromPayApp; element order is the Java declaration order, not
            // necessarily that of the properties here.
            return (global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp?[]?)global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp));
        }

        /// <summary>
        /// Single lookup table for this class; its JNI name must match the Java enum exactly for
        /// any member to work.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("pl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp", typeof(DecisionTypeFromPayApp));
    }
}
