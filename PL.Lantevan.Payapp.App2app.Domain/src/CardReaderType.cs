/*
 * Exposes a Java enum of card reader kinds to .NET through JNI. Each static property reads one
 * Java enum constant and wraps it in a managed peer. Value reads the integer held by a constant.
 * ValueOf looks a constant up by name, Values returns all of them, and the nested Companion's
 * FromInt looks one up from an integer. Every call goes through the shared static _members table,
 * which ties the Java class path to this managed type, and nothing is cached on the managed side,
 * so each read is a JNI call.
 */
using System;
using Android.Runtime;

namespace PL.Lantevan.Payapp.App2app.Domain
{
    [global::Android.Runtime.RegisterAttribute("pl/lantevan/payapp/app2app/domain/CardReaderType", DoNotGenerateAcw=true)]
    public sealed class CardReaderType : global::Java.Lang.Enum
    {

        /// <summary>
        /// Each constant getter does a fresh JNI static field read on every access rather than
        /// caching. The field key joins the Java field name with its JNI type descriptor, so a
        /// renamed constant or moved Java class breaks the lookup at run time, not at compile time.
        /// TransferLocalRef hands the returned local reference to GetObject, which takes over
        /// releasing it.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("CONTACTLESS_MAGSTRIPE_CARD")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType ContactlessMagstripeCard {
            get { return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType>(_members.StaticFields.GetObjectValue("CONTACTLESS_MAGSTRIPE_CARD.Lpl/lantevan/payapp/app2app/domain/CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.RegisterAttribute("CONTACTLESS_PROCESSOR_CARD")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType ContactlessProcessorCard {
            get { return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType>(_members.StaticFields.GetObjectValue("CONTACTLESS_PROCESSOR_CARD.Lpl/lantevan/payapp/app2app/domain/CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.RegisterAttribute("MAGSTRIPE_CARD")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType MagstripeCard {
            get { return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType>(_members.StaticFields.GetObjectValue("MAGSTRIPE_CARD.Lpl/lantevan/payapp/app2app/domain/CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.RegisterAttribute("MANUAL_ENTRY")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType ManualEntry {
            get { return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType>(_members.StaticFields.GetObjectValue("MANUAL_ENTRY.Lpl/lantevan/payapp/app2app/domain/CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.RegisterAttribute("PROCESSOR_CARD")]
        public static global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType ProcessorCard {
            get { return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType>(_members.StaticFields.GetObjectValue("PROCESSOR_CARD.Lpl/lantevan/payapp/app2app/domain/CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Raw handle of the Java class object, read from the same _members table as
        /// ThresholdClass, so both always agree.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reported to the Java.Lang.Object base as this type's Java class, and paired with
        /// ThresholdType below; both come from _members.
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
        /// Wraps an already existing Java reference, as GetObject in the getters above needs;
        /// transfer says whether this peer takes over releasing javaReference.
        /// </summary>
        internal CardReaderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Static readonly, so it is built once at type initialization, before any member above can
        /// use it; the class path string must match the Java class exactly or every lookup fails.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("pl/lantevan/payapp/app2app/domain/CardReaderType", typeof (global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType));

        /// <summary>
        /// Calls the Java getValue nonvirtually on this constant, so each access crosses JNI;
        /// callers reading it in a loop can keep the int in a local.
        /// </summary>
        public unsafe int Value {
            [global::Android.Runtime.RegisterAttribute("getValue", "()I", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getValue.()I", this, null); }
        }


        /// <summary>
        /// Hides Java.Lang.Enum.ValueOf with a lookup bound to this enum: the name becomes a Java
        /// string, is passed to the static valueOf, and the result is wrapped; names must match
        /// Java constants exactly, e.g. "MANUAL_ENTRY".
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/CardReaderType;", "")]
        public static new unsafe global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType ValueOf (string p0)
        {
            var __id = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (__id);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/CardReaderType;", __args);
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when valueOf throws, so the temporary Java string's local reference is
                // always released and JNI local reference slots do not pile up.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
            }
        }

        [global::Android.Runtime.RegisterAttribute("values", "()[Lpl/lantevan/payapp/app2app/domain/CardReaderType;", "")]
        public static new unsafe global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType[] Values ()
        {
            // values() hands back a Java array; GetArray copies its elements into a managed
            // CardReaderType[] in Java declaration order and, given TransferLocalRef, releases the
            // array's local reference.
            return (global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lpl/lantevan/payapp/app2app/domain/CardReaderType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType));
        }

        /// <summary>
        /// Peer for the Java companion object; FromInt is an instance method, so C# code needs a
        /// Companion instance to call it and cannot call it statically on CardReaderType.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("pl/lantevan/payapp/app2app/domain/CardReaderType$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object {

            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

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

            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Its own member table, bound to the nested Java class CardReaderType$Companion rather
            /// than to the enum's table.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("pl/lantevan/payapp/app2app/domain/CardReaderType$Companion", typeof (global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType.Companion));

            [global::Android.Runtime.RegisterAttribute("fromInt", "(I)Lpl/lantevan/payapp/app2app/domain/CardReaderType;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType FromInt (int value)
            {
                // The method key joins the name and JNI signature: (I) takes one Java int, and the
                // return type is the enum.
                const string __id = "fromInt.(I)Lpl/lantevan/payapp/app2app/domain/CardReaderType;";
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                // Invoked nonvirtually on this Companion peer; GetObject takes over the returned
                // local reference and yields the matching CardReaderType wrapper.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

        }
    }
}
