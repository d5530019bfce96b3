/*
 * Exposes the Java enum InstallmentMark to managed code as a Java.Lang.Enum subclass with three
 * constants, En, No and Pl. Each constant property reads its Java static field through the shared
 * _members table on every access and wraps the returned reference. ValueOf and Values call the
 * enum's static valueOf and values methods in the same way. Apart from _members, no managed state
 * is held.
 */
namespace PL.Lantevan.Payapp.App2app.Domain
{
    // Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='InstallmentMark']"
    [global::Android.Runtime.RegisterAttribute("pl/lantevan/payapp/app2app/domain/InstallmentMark", DoNotGenerateAcw = true)]
    public sealed partial class InstallmentMark : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='InstallmentMark']/field[@name='EN']"
        [global::Android.Runtime.RegisterAttribute("EN")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark En
        {
            get
            {
                // Reads the EN static field fresh on each access; TransferLocalRef lets the
                // wrapper own the returned local reference, and the ! holds because Java enum
                // constant fields are never null.
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark>(_members.StaticFields.GetObjectValue("EN.Lpl/lantevan/payapp/app2app/domain/InstallmentMark;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='InstallmentMark']/field[@name='NO']"
        [global::Android.Runtime.RegisterAttribute("NO")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark No
        {
            get
            {
                // Java field NO surfaces as the property No; the key must keep the upper-case Java
                // name.
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark>(_members.StaticFields.GetObjectValue("NO.Lpl/lantevan/payapp/app2app/domain/InstallmentMark;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='InstallmentMark']/field[@name='PL']"
        [global::Android.Runtime.RegisterAttribute("PL")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark Pl
        {
            get
            {
                // Same pattern with the field PL; a misspelt field name or signature in the key
                // makes the lookup fail.
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark>(_members.StaticFields.GetObjectValue("PL.Lpl/lantevan/payapp/app2app/domain/InstallmentMark;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// JNI handle of the InstallmentMark class from _members, independent of any constant.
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
        /// The runtime uses this to wrap an existing Java constant; internal, so callers get
        /// constants from the members here instead.
        /// </summary>
        internal InstallmentMark(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='InstallmentMark']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/InstallmentMark;", "")]
        public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark ValueOf(string p0)
        {
            // Java string reference owned by this method and deleted in finally.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                // One argument slot for valueOf's single String parameter.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // Java's valueOf is case-sensitive: ValueOf("PL") returns the constant also
                // exposed as Pl, whereas "pl" or an unknown name makes Java throw, and that
                // exception surfaces from this call.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/InstallmentMark;", __args);
                // The ! is justified because valueOf returns a constant or throws rather than
                // returning null.
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark>(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Runs whether valueOf succeeds or throws, so the argument reference is always
                // released.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='InstallmentMark']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("values", "()[Lpl/lantevan/payapp/app2app/domain/InstallmentMark;", "")]
        public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark?[]? Values()
        {
            // Invokes values() with no arguments and builds a new managed InstallmentMark array
            // from the Java result; order follows the Java declaration, which may differ from the
            // order of En, No and Pl here.
            return (global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark?[]?)global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lpl/lantevan/payapp/app2app/domain/InstallmentMark;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark));
        }

        /// <summary>
        /// Static table binding this class to its JNI name; every field and method access in this
        /// file goes through it.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("pl/lantevan/payapp/app2app/domain/InstallmentMark", typeof(InstallmentMark));
    }
}
