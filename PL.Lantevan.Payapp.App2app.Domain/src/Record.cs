/*
 * Wraps a Java payment record class and its two nested builder classes so that managed code can
 * build, read, copy and convert records through JNI. Each getter, method and setter looks up a
 * Java method by its name-and-signature string in its class's shared JniPeerMembers table, calls
 * it non-virtually on this object's handle, and wraps the result. Strings and collections passed
 * in become JNI local references that a finally block releases. Object arguments pass their
 * existing handle and are kept reachable with GC.KeepAlive until the call returns. Records come
 * from Builder, which starts from a Bundle; from BundleBuilder, whose chained setters end in
 * Build; or from Copy.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain
{
    /// <summary>
    /// Class containing all data necessary for payment request
    /// Also used to parse data from payment response
    /// Use Record.Builder or Record.BundleBuilder to build a new instance of this class
    /// </summary>
    [Register("pl/lantevan/payapp/app2app/domain/Record", DoNotGenerateAcw=true)]
    public sealed class Record : global::Java.Lang.Object {
        /// <summary>
        /// Peer-members table shared by Record's own properties and methods; the nested builders
        /// declare their own. It binds the managed type typeof(Record) to the JNI class name given
        /// here, and every __id string in this class is resolved against that class. If the Java
        /// class is renamed, change this string together with the Register attribute on the class,
        /// because nothing checks that the two agree.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/Record", typeof (Record));

        /// <summary>
        /// Raw JNI class reference for Record, for binding code that needs the class itself rather
        /// than an instance.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                // The handle belongs to the peer-members table's JniType, so callers may use it
                // but must not delete it.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the shared table to the Java.Lang.Object base class, which uses it for this
        /// instance's JNI work. The attributes only hide the property from the debugger and from
        /// editor completion; they do not change behaviour.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter to be made nullable in the future.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class this binding was generated for, taken from the same table as
        /// class_ref, so the base class knows which type level it is working at.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter to be made nullable in the future.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter to be made nullable in the future.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // ManagedPeerType is the typeof(Record) passed to XAPeerMembers above. Because the
            // class is sealed, this and ThresholdClass describe Record itself for any instance.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists, for example when GetObject&lt;Record&gt;
        /// wraps the result of Copy or of a builder's Build. The transfer argument says whether the
        /// wrapper takes over the passed reference or leaves it with the caller. Record has no
        /// public constructor, so managed code gets instances through the builders, Copy, or the
        /// runtime wrapping a reference.
        /// </summary>
        internal Record (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// String getter. BundleBuilder.SetAdditionalData takes a flag list and two strings, while
        /// this returns a single string, so a value read here has a different shape from the inputs
        /// written there.
        /// </summary>
        public unsafe string AdditionalData {
            [Register ("getAdditionalData", "()Ljava/lang/String;", "")]
            get {
                // The lookup key is the Java method name, a dot, and its JNI signature;
                // "()Ljava/lang/String;" means no arguments and a String result. A typo is only
                // detected when the lookup runs, on first access.
                const string __id = "getAdditionalData.()Ljava/lang/String;";
			try {
				// The call uses the Java method declared on this exact class, without virtual
				// dispatch, and passes null because the method takes no arguments. The result is a
				// local reference to a Java string, or a null reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, GetString copies the text into a managed string and then
				// deletes the local reference, so nothing is left to release. A null Java result
				// comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Same string path as AdditionalData: one JNI call per read, with no managed caching. The
        /// builder's SetAuthorizationCode has the matching name and also takes a string.
        /// </summary>
        public unsafe string AuthorizationCode {
            [Register ("getAuthorizationCode", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getAuthorizationCode.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Object getter. GetObject wraps the returned local reference as an AuthorizationSubject
        /// and, because of TransferLocalRef, takes over that reference instead of leaving it to the
        /// caller. A null Java result yields null.
        /// </summary>
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject AuthorizationSubject {
            [Register ("getAuthorizationSubject", "()Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;", "")]
            get {
                const string __id = "getAuthorizationSubject.()Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Primitive getter. The JNI "Z" result is a C# bool returned directly, so no reference is
        /// created, nothing needs releasing, and there is no null case.
        /// </summary>
        public unsafe bool Available {
            [Register ("getAvailable", "()Z", "")]
            get {
                const string __id = "getAvailable.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Returns a boxed java.lang.Long rather than a C# long, so the result can be null and
        /// callers must check it before reading LongValue(). Compare CashbackAmountMinor, whose "J"
        /// signature gives a primitive that can never be null.
        /// </summary>
        public unsafe global::Java.Lang.Long BaseAmountMinorAsLong {
            [Register ("getBaseAmountMinorAsLong", "()Ljava/lang/Long;", "")]
            get {
                const string __id = "getBaseAmountMinorAsLong.()Ljava/lang/Long;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// A text form of the base amount, read by a separate Java getter and a separate JNI call
        /// from BaseAmountMinorAsLong. Either result may be null on its own. It matches the string
        /// overload of BundleBuilder.SetBaseAmount.
        /// </summary>
        public unsafe string BaseAmountMinorAsString {
            [Register ("getBaseAmountMinorAsString", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getBaseAmountMinorAsString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// String getter. Each access makes a fresh JNI call and string copy, so code that reads it
        /// repeatedly in a loop should store the value once.
        /// </summary>
        public unsafe string CardBrand {
            [Register ("getCardBrand", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getCardBrand.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Object getter that wraps the result as CardReaderType. The same type is accepted by
        /// BundleBuilder.SetCardReaderType, so a value read here can be passed straight back to a
        /// builder.
        /// </summary>
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType CardReaderType {
            [Register ("getCardReaderType", "()Lpl/lantevan/payapp/app2app/domain/CardReaderType;", "")]
            get {
                const string __id = "getCardReaderType.()Lpl/lantevan/payapp/app2app/domain/CardReaderType;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// The property and its Java getter say CashRegisterData, while the builder method is
        /// SetCashRegister; both carry the same CashRegister type.
        /// </summary>
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.CashRegister CashRegisterData {
            [Register ("getCashRegisterData", "()Lpl/lantevan/payapp/app2app/domain/CashRegister;", "")]
            get {
                const string __id = "getCashRegisterData.()Lpl/lantevan/payapp/app2app/domain/CashRegister;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CashRegister> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// The "J" result is a primitive C# long returned by value, so an unset amount cannot show
        /// up as null here. BundleBuilder.SetCashbackAmount takes a nullable Long, so nothing in
        /// the signature tells apart a null input from one of 0 when it is read back.
        /// </summary>
        public unsafe long CashbackAmountMinor {
            [Register ("getCashbackAmountMinor", "()J", "")]
            get {
                const string __id = "getCashbackAmountMinor.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// String getter with no arguments; a null Java string comes back as null.
        /// </summary>
        public unsafe string CashierId {
            [Register ("getCashierId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getCashierId.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// String getter; BundleBuilder.SetCashierName writes a string of the same kind.
        /// </summary>
        public unsafe string CashierName {
            [Register ("getCashierName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getCashierName.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// String getter named Currency. The builder method that takes a string of the same kind is
        /// SetCurrencyCode.
        /// </summary>
        public unsafe string Currency {
            [Register ("getCurrency", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getCurrency.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Primitive long getter, never null. The builder's SetDccAmount takes a nullable Long.
        /// </summary>
        public unsafe long DccAmount {
            [Register ("getDccAmount", "()J", "")]
            get {
                const string __id = "getDccAmount.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// The "I" signature maps to a C# int returned by value, with no reference involved. The
        /// builder takes a nullable Integer through SetDccAmountCommaPosition, whose name differs
        /// from this one.
        /// </summary>
        public unsafe int DccAmountExponent {
            [Register ("getDccAmountExponent", "()I", "")]
            get {
                const string __id = "getDccAmountExponent.()I";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// String getter; SetDccCurrency on the builder takes a string as well.
        /// </summary>
        public unsafe string DccCurrency {
            [Register ("getDccCurrency", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getDccCurrency.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Returned as java.math.BigDecimal so the rate keeps exact decimal digits. Converting it
        /// to double can lose digits; for example, 4.1234567890123456789 has more significant
        /// digits than a double holds.
        /// </summary>
        public unsafe global::Java.Math.BigDecimal DccExchangeRate {
            [Register ("getDccExchangeRate", "()Ljava/math/BigDecimal;", "")]
            get {
                const string __id = "getDccExchangeRate.()Ljava/math/BigDecimal;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// The fee is returned as a string, not a number, so any arithmetic needs explicit parsing.
        /// The builder writes it through SetDccFee, whose parameter is named exchangeMarkup.
        /// </summary>
        public unsafe string DccFee {
            [Register ("getDccFee", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getDccFee.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// The date-time is returned as raw text with no parsing here. The caller chooses the
        /// format to parse with and must handle a null result.
        /// </summary>
        public unsafe string ExchangeRateDateTime {
            [Register ("getExchangeRateDateTime", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getExchangeRateDateTime.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Inside Record, the simple name Guid binds to this string property, not to System.Guid.
        /// Code in this class that needs the system type must write global::System.Guid; otherwise
        /// a call such as Guid.NewGuid() fails to compile against the string.
        /// </summary>
        public unsafe string Guid {
            [Register ("getGuid", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getGuid.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Returns an InstallmentMark object, while BundleBuilder.SetInstallmentPaymentMark takes a
        /// string. A value read here cannot be passed straight to that setter.
        /// </summary>
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark InstallmentPaymentMark {
            [Register ("getInstallmentPaymentMark", "()Lpl/lantevan/payapp/app2app/domain/InstallmentMark;", "")]
            get {
                const string __id = "getInstallmentPaymentMark.()Lpl/lantevan/payapp/app2app/domain/InstallmentMark;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.InstallmentMark> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// The Java getter is getIsDcc, so the property keeps the Is prefix. It is a primitive bool
        /// with no null case, written by SetIsDcc.
        /// </summary>
        public unsafe bool IsDcc {
            [Register ("getIsDcc", "()Z", "")]
            get {
                const string __id = "getIsDcc.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Primitive bool read through its own Java getter. BundleBuilder has no method with this
        /// name, so a builder does not set this flag by that name.
        /// </summary>
        public unsafe bool IsFinalizeBeforePrintout {
            [Register ("getIsFinalizeBeforePrintout", "()Z", "")]
            get {
                const string __id = "getIsFinalizeBeforePrintout.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Primitive bool, written on the builder side by SetIsSuccess. A false result cannot be
        /// told apart from a value that was never set.
        /// </summary>
        public unsafe bool IsSuccess {
            [Register ("getIsSuccess", "()Z", "")]
            get {
                const string __id = "getIsSuccess.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// String getter; SetMaskedPan writes the same field by name, and null comes back as null.
        /// </summary>
        public unsafe string MaskedPan {
            [Register ("getMaskedPan", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getMaskedPan.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Wraps whatever Bundle the Java getter returns. Whether that is the record's own bundle
        /// or a copy is up to the Java method, so changes made to the result should not be assumed
        /// to reach the record.
        /// </summary>
        public unsafe global::Android.OS.Bundle Params {
            [Register ("getParams", "()Landroid/os/Bundle;", "")]
            get {
                const string __id = "getParams.()Landroid/os/Bundle;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// String getter, paired by name with the builder's SetPreauthorizationId.
        /// </summary>
        public unsafe string PreauthorizationId {
            [Register ("getPreauthorizationId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getPreauthorizationId.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Object getter returning a PrintoutCopyPolicy wrapper, or null when Java returns null.
        /// </summary>
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.PrintoutCopyPolicy PrintoutCopyPolicy {
            [Register ("getPrintoutCopyPolicy", "()Lpl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy;", "")]
            get {
                const string __id = "getPrintoutCopyPolicy.()Lpl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.PrintoutCopyPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Object getter for the reason the transaction could not be processed. The builder's
        /// setter of the same name takes the same CannotProcessTransactionReason type.
        /// </summary>
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.CannotProcessTransactionReason ReasonIfCannotProcessTransaction {
            [Register ("getReasonIfCannotProcessTransaction", "()Lpl/lantevan/payapp/app2app/domain/CannotProcessTransactionReason;", "")]
            get {
                const string __id = "getReasonIfCannotProcessTransaction.()Lpl/lantevan/payapp/app2app/domain/CannotProcessTransactionReason;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.CannotProcessTransactionReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Object getter wrapping a ReconciliationBalanceState, or null.
        /// </summary>
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState ReconciliationBalanceState {
            [Register ("getReconciliationBalanceState", "()Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;", "")]
            get {
                const string __id = "getReconciliationBalanceState.()Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Primitive long, never null. The builder's SetTipAmount takes a nullable Long.
        /// </summary>
        public unsafe long TipAmountMinor {
            [Register ("getTipAmountMinor", "()J", "")]
            get {
                const string __id = "getTipAmountMinor.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Object getter wrapping a TransactionAuthorizationType. The builder parameter for this
        /// value is named trxAuthorizationType.
        /// </summary>
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionAuthorizationType TransactionAuthorizationType {
            [Register ("getTransactionAuthorizationType", "()Lpl/lantevan/payapp/app2app/domain/TransactionAuthorizationType;", "")]
            get {
                const string __id = "getTransactionAuthorizationType.()Lpl/lantevan/payapp/app2app/domain/TransactionAuthorizationType;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionAuthorizationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Object getter, paired by name and type with SetTransactionProcessingMode.
        /// </summary>
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionProcessingMode TransactionProcessingMode {
            [Register ("getTransactionProcessingMode", "()Lpl/lantevan/payapp/app2app/domain/TransactionProcessingMode;", "")]
            get {
                const string __id = "getTransactionProcessingMode.()Lpl/lantevan/payapp/app2app/domain/TransactionProcessingMode;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionProcessingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Object getter; a null result means Java returned null, not that the transaction failed.
        /// </summary>
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionStatus TransactionStatus {
            [Register ("getTransactionStatus", "()Lpl/lantevan/payapp/app2app/domain/TransactionStatus;", "")]
            get {
                const string __id = "getTransactionStatus.()Lpl/lantevan/payapp/app2app/domain/TransactionStatus;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// String getter, written on the builder side by SetTransactionTitle.
        /// </summary>
        public unsafe string TransactionTitle {
            [Register ("getTransactionTitle", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getTransactionTitle.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Same TransactionType class that Component1 returns and that BundleBuilder's constructor
        /// takes; each read is a separate JNI call.
        /// </summary>
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionType TransactionType {
            [Register ("getTransactionType", "()Lpl/lantevan/payapp/app2app/domain/TransactionType;", "")]
            get {
                const string __id = "getTransactionType.()Lpl/lantevan/payapp/app2app/domain/TransactionType;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Same TransactionType class as TransactionType but a separate Java getter, so the two
        /// values can differ. It is written by SetTransactionTypeFromLastTransactionReport.
        /// </summary>
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionType TransactionTypeFromLastTransactionReport {
            [Register ("getTransactionTypeFromLastTransactionReport", "()Lpl/lantevan/payapp/app2app/domain/TransactionType;", "")]
            get {
                const string __id = "getTransactionTypeFromLastTransactionReport.()Lpl/lantevan/payapp/app2app/domain/TransactionType;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Primitive long with no null case; SetTrxReferenceNumber on the builder takes a nullable
        /// Long.
        /// </summary>
        public unsafe long TrxReferenceNumber {
            [Register ("getTrxReferenceNumber", "()J", "")]
            get {
                const string __id = "getTrxReferenceNumber.()J";
			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Returns the record's first component as a TransactionType. Together with Component2 it
        /// gives the exact argument types and order that Copy takes, so Copy(r.Component1(),
        /// r.Component2()) passes back the values r reports.
        /// </summary>
        [Register ("component1", "()Lpl/lantevan/payapp/app2app/domain/TransactionType;", "")]
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionType Component1 ()
        {
            const string __id = "component1.()Lpl/lantevan/payapp/app2app/domain/TransactionType;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Returns a Bundle, the same type as Params and ToBundle. Each is a separate Java method,
        /// so the three are not assumed to return the same object.
        /// </summary>
        [Register ("component2", "()Landroid/os/Bundle;", "")]
        public unsafe global::Android.OS.Bundle Component2 ()
        {
            const string __id = "component2.()Landroid/os/Bundle;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Asks Java for a new Record made from a transaction type and a bundle. Both are nullable
        /// on the managed side: a null argument is sent as a null JNI reference and the Java method
        /// decides what that means. The result is a new managed wrapper, and the receiver is not
        /// changed by anything in this code.
        /// </summary>
        [Register ("copy", "(Lpl/lantevan/payapp/app2app/domain/TransactionType;Landroid/os/Bundle;)Lpl/lantevan/payapp/app2app/domain/Record;", "")]
        public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record Copy (global::PL.Lantevan.Payapp.App2app.Domain.TransactionType? transactionType, global::Android.OS.Bundle? @params)
        {
            const string __id = "copy.(Lpl/lantevan/payapp/app2app/domain/TransactionType;Landroid/os/Bundle;)Lpl/lantevan/payapp/app2app/domain/Record;";
            try {
                // stackalloc places the two JNI argument slots on the stack, which is why the
                // method is marked unsafe. The slots only need to live until the synchronous call
                // returns.
                var __args = stackalloc JniArgumentValue [2];
                // Handle is borrowed from the managed wrapper and is not a new reference, so the
                // finally block deletes nothing for these arguments.
                __args [0] = new JniArgumentValue ((transactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
                __args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Once the handles have been read, the wrappers could otherwise become
                // unreachable. Keeping them alive until after the call stops the collector from
                // finalizing a wrapper and releasing its Java reference while Java is still using
                // it.
                GC.KeepAlive (transactionType);
                GC.KeepAlive (@params);
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Looks up one extra by key and returns its value as a managed string, or null when Java
        /// returns null.
        /// </summary>
        [Register ("getExtra", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public unsafe string? GetExtra (string key)
        {
            const string __id = "getExtra.(Ljava/lang/String;)Ljava/lang/String;";
            // The key becomes a new Java string local reference, created before the try so the
            // finally block only deletes a reference that exists.
            IntPtr native_key = JNIEnv.NewString (key);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_key);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting the key's local reference, even when the Java call throws, stops
                // repeated calls from managed code, for example a loop over many keys, from
                // filling the thread's JNI local reference table.
                JNIEnv.DeleteLocalRef (native_key);
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Batch form of GetExtra. The managed key list is turned into a Java list for the call,
        /// and the returned Java map is exposed as IDictionary&lt;string,string&gt;. A null map
        /// gives a null result.
        /// </summary>
        [Register ("getExtras", "(Ljava/util/List;)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, string>? GetExtras (global::System.Collections.Generic.IList<string>? keys)
        {
            const string __id = "getExtras.(Ljava/util/List;)Ljava/util/Map;";
            // ToLocalJniHandle builds a Java list from the managed keys and returns a local
            // reference that this method owns and must delete.
            IntPtr native_keys = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (keys);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_keys);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // FromJniHandle with TransferLocalRef takes over the map's local reference, so no
                // extra delete is needed for the result.
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Two different kinds of cleanup: the converted Java list is a local reference and
                // is deleted, while the managed keys list is only kept reachable until the call
                // has finished.
                JNIEnv.DeleteLocalRef (native_keys);
                GC.KeepAlive (keys);
            }
        }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
        /// <summary>
        /// Asks Java for a Bundle form of the record. Its type is what Builder's constructor
        /// accepts, so the result can be passed to new Record.Builder(bundle) and then to Build.
        /// </summary>
        [Register ("toBundle", "()Landroid/os/Bundle;", "")]
        public unsafe global::Android.OS.Bundle ToBundle ()
        {
            const string __id = "toBundle.()Landroid/os/Bundle;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
        }
#pragma warning restore CS0169, CS0414, CS1734

        /// <summary>
        /// A class that builds a record from an existing Bundle.</summary>
        [Register ("pl/lantevan/payapp/app2app/domain/Record$Builder", DoNotGenerateAcw=true)]
        public sealed class Builder : global::Java.Lang.Object {
            /// <summary>
            /// Builder's own peer-members table, bound to the nested Java class name, which uses
            /// '$' as in JNI binary names. This field hides Record._members inside Builder, so
            /// every lookup here resolves against the nested class and not the outer one.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/Record$Builder", typeof (Builder));

            /// <summary>
            /// JNI class reference for the nested Java builder, owned by the table above like
            /// Record's class_ref.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Supplies Builder's table, not Record's, to the base class; the attributes only hide
            /// it from tools.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter to be made nullable in the future.")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter to be made nullable in the future.")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // Reports the nested builder's Java class, read from the same table as class_ref.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter to be made nullable in the future.")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                // ManagedPeerType here is typeof(Builder), as passed to XAPeerMembers above.
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java builder reference, for example one returned from Java,
            /// without constructing a new Java object.
            /// </summary>
            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Creates a Java builder from a Bundle. A null bundle is sent as a null JNI reference
            /// and the Java constructor decides what that means.
            /// </summary>
            [Register (".ctor", "(Landroid/os/Bundle;)V", "")]
            public unsafe Builder (global::Android.OS.Bundle? @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base call starts with no handle. If the handle is already non-zero here,
                // this wrapper is already bound to a Java instance, and returning early avoids
                // creating a second one.
                if (Handle != IntPtr.Zero)
                    return;

                // Creation runs in two steps that must stay in this order: StartCreateInstance
                // allocates the Java object for the runtime type, SetHandle binds it to this
                // wrapper, and FinishCreateInstance runs the Java constructor on this.
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Bundle;)V", GetType (), __args);
                    // TransferLocalRef lets the wrapper take over the new local reference. The
                    // handle must be set before FinishCreateInstance, which calls the constructor
                    // through this instance.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Bundle;)V", this, __args);
                } finally {
                    // Keeps the bundle wrapper alive through both creation steps, because only its
                    // raw handle sits in the argument slot.
                    GC.KeepAlive (@params);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Returns a Record made by Java from this builder's state, wrapped through the
            /// internal Record constructor. Nothing here stops Build from being called more than
            /// once.
            /// </summary>
            [Register ("build", "()Lpl/lantevan/payapp/app2app/domain/Record;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record Build ()
            {
                const string __id = "build.()Lpl/lantevan/payapp/app2app/domain/Record;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
#pragma warning restore CS0169, CS0414, CS1734
        }

        /// <summary>
        /// A class that builds a record field by field, starting from a transaction type.</summary>
        [Register ("pl/lantevan/payapp/app2app/domain/Record$BundleBuilder", DoNotGenerateAcw=true)]
        public sealed class BundleBuilder : global::Java.Lang.Object {
            /// <summary>
            /// BundleBuilder's own peer-members table for its nested Java class. Like Builder's, it
            /// hides the outer Record._members, so every __id below resolves against this class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/Record$BundleBuilder", typeof (BundleBuilder));

            /// <summary>
            /// JNI class reference for this nested builder, owned by the table above.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Supplies BundleBuilder's table to the base class; the attributes only hide the
            /// property from tools.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter to be made nullable in the future.")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter to be made nullable in the future.")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // Reports BundleBuilder's Java class, read from the same table as class_ref.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter to be made nullable in the future.")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                // typeof(BundleBuilder), as passed to XAPeerMembers above.
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java builder reference. Each setter's result is wrapped through
            /// this path before it is returned for chaining.
            /// </summary>
            internal BundleBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Starts a builder from a transaction type. The parameter is not marked nullable, yet
            /// null is not rejected here and is sent as a null JNI reference. Creation follows the
            /// same order as Builder's constructor: early return if already bound, allocate, set
            /// the handle, then run the Java constructor.
            /// </summary>
            [Register (".ctor", "(Lpl/lantevan/payapp/app2app/domain/TransactionType;)V", "")]
            public unsafe BundleBuilder (global::PL.Lantevan.Payapp.App2app.Domain.TransactionType transactionType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((transactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lpl/lantevan/payapp/app2app/domain/TransactionType;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // FinishCreateInstance gets the same signature and arguments as
                    // StartCreateInstance. If these two signature strings differed, allocation and
                    // construction would look up different Java constructors.
                    _members.InstanceMethods.FinishCreateInstance ("(Lpl/lantevan/payapp/app2app/domain/TransactionType;)V", this, __args);
                } finally {
                    GC.KeepAlive (transactionType);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Adds one key/value extra. Setters return the builder Java hands back, wrapped again,
            /// and the return type is nullable. Chains can be written as new
            /// Record.BundleBuilder(type).AddExtra("k", "v")?.SetGuid(id)?.Build().
            /// </summary>
            [Register ("addExtra", "(Ljava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? AddExtra (string? key, string value)
            {
                const string __id = "addExtra.(Ljava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_key = JNIEnv.NewString (key);
                // The key and the value each become their own Java string local reference. The
                // finally block deletes both, so neither is left behind when the Java call throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_key);
                    __args [1] = new JniArgumentValue (native_value);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_key);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Adds many extras in one call. The dictionary is copied into a Java map local
            /// reference that exists only for the call and is deleted afterwards.
            /// </summary>
            [Register ("addExtras", "(Ljava/util/Map;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? AddExtras (global::System.Collections.Generic.IDictionary<string, string>? keyToValueMap)
            {
                const string __id = "addExtras.(Ljava/util/Map;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_keyToValueMap = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (keyToValueMap);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_keyToValueMap);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_keyToValueMap);
                    // The map reference is deleted first; the managed dictionary is then only kept
                    // reachable until this point.
                    GC.KeepAlive (keyToValueMap);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Ends a chain by asking Java to build the Record from everything set so far. The
            /// result is never null-annotated, but a null Java result would still come back as null
            /// from GetObject.
            /// </summary>
            [Register ("build", "()Lpl/lantevan/payapp/app2app/domain/Record;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record Build ()
            {
                const string __id = "build.()Lpl/lantevan/payapp/app2app/domain/Record;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Sets three values in one Java call: a list of TransactionFlag values and two
            /// strings, in that order. Both strings have the Java type String, so swapping the
            /// second and third arguments would compile and run but send each value to the other
            /// parameter.
            /// </summary>
            [Register ("setAdditionalData", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetAdditionalData (global::System.Collections.Generic.IList<global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag>? transactionFlags, string? iccRelatedDataHexString, string? blikAuthorisationData)
            {
                const string __id = "setAdditionalData.(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                // The flag list becomes a Java list local reference; each string below becomes its
                // own Java string local reference.
                IntPtr native_transactionFlags = global::Android.Runtime.JavaList<global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag>.ToLocalJniHandle (transactionFlags);
                IntPtr native_iccRelatedDataHexString = JNIEnv.NewString (iccRelatedDataHexString);
                IntPtr native_blikAuthorisationData = JNIEnv.NewString (blikAuthorisationData);
                try {
                    var __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue (native_transactionFlags);
                    __args [1] = new JniArgumentValue (native_iccRelatedDataHexString);
                    __args [2] = new JniArgumentValue (native_blikAuthorisationData);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // All three local references are deleted here, whether or not the call
                    // succeeded. Only the managed list is kept alive, because the strings are
                    // immutable managed values that the call did not borrow.
                    JNIEnv.DeleteLocalRef (native_transactionFlags);
                    JNIEnv.DeleteLocalRef (native_iccRelatedDataHexString);
                    JNIEnv.DeleteLocalRef (native_blikAuthorisationData);
                    GC.KeepAlive (transactionFlags);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// String setter. The value becomes a Java string local reference that is deleted once
            /// the call returns.
            /// </summary>
            [Register ("setAuthorizationCode", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetAuthorizationCode (string? authorizationCode)
            {
                const string __id = "setAuthorizationCode.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_authorizationCode = JNIEnv.NewString (authorizationCode);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_authorizationCode);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_authorizationCode);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Object setter. The subject's existing handle is borrowed for the call, so it is kept
            /// alive rather than deleted; null is sent as a null reference.
            /// </summary>
            [Register ("setAuthorizationSubject", "(Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetAuthorizationSubject (global::PL.Lantevan.Payapp.App2app.Domain.AuthorizationSubject? authorizationSubject)
            {
                const string __id = "setAuthorizationSubject.(Lpl/lantevan/payapp/app2app/domain/AuthorizationSubject;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((authorizationSubject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authorizationSubject).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (authorizationSubject);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Boolean setter. The bool goes by value as a JNI "Z" argument, so no reference is
            /// created, nothing needs releasing, and the method has no finally block.
            /// </summary>
            [Register ("setAvailable", "(Z)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetAvailable (bool available)
            {
                const string __id = "setAvailable.(Z)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (available);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Long overload of SetBaseAmount. Passing a bare null literal matches both this and
            /// the string overload, so the compiler reports an ambiguity; write
            /// SetBaseAmount((Java.Lang.Long?) null) or SetBaseAmount((string?) null) instead.
            /// </summary>
            [Register ("setBaseAmount", "(Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetBaseAmount (global::Java.Lang.Long? amountMinor)
            {
                const string __id = "setBaseAmount.(Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((amountMinor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) amountMinor).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (amountMinor);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// String overload; for example SetBaseAmount("1250") goes here, while
            /// SetBaseAmount(new Java.Lang.Long(1250)) picks the Long overload. Each reaches a
            /// different Java method and is read back by a different Record getter.
            /// </summary>
            [Register ("setBaseAmount", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetBaseAmount (string? amountMinor)
            {
                const string __id = "setBaseAmount.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_amountMinor = JNIEnv.NewString (amountMinor);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_amountMinor);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_amountMinor);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// String setter whose text is read back through Record.CardBrand.
            /// </summary>
            [Register ("setCardBrand", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetCardBrand (string? cardBrand)
            {
                const string __id = "setCardBrand.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_cardBrand = JNIEnv.NewString (cardBrand);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_cardBrand);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_cardBrand);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Object setter taking the same CardReaderType type that Record.CardReaderType
            /// returns.
            /// </summary>
            [Register ("setCardReaderType", "(Lpl/lantevan/payapp/app2app/domain/CardReaderType;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetCardReaderType (global::PL.Lantevan.Payapp.App2app.Domain.CardReaderType? cardReaderType)
            {
                const string __id = "setCardReaderType.(Lpl/lantevan/payapp/app2app/domain/CardReaderType;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((cardReaderType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardReaderType).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (cardReaderType);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Takes a CashRegister, the type that Record exposes as CashRegisterData; null is sent
            /// as a null reference.
            /// </summary>
            [Register ("setCashRegister", "(Lpl/lantevan/payapp/app2app/domain/CashRegister;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetCashRegister (global::PL.Lantevan.Payapp.App2app.Domain.CashRegister? cashRegister)
            {
                const string __id = "setCashRegister.(Lpl/lantevan/payapp/app2app/domain/CashRegister;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((cashRegister == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cashRegister).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (cashRegister);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Takes a boxed Java Long, so a C# long must be wrapped first, for example new
            /// Java.Lang.Long(500). Record.CashbackAmountMinor reads the amount back as a primitive
            /// long.
            /// </summary>
            [Register ("setCashbackAmount", "(Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetCashbackAmount (global::Java.Lang.Long? amount)
            {
                const string __id = "setCashbackAmount.(Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((amount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (amount);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// String setter; the Java string made from cashierName is deleted in the finally
            /// block.
            /// </summary>
            [Register ("setCashierName", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetCashierName (string? cashierName)
            {
                const string __id = "setCashierName.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_cashierName = JNIEnv.NewString (cashierName);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_cashierName);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_cashierName);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Sets the currency by code as text; Record.Currency reads a string back.
            /// </summary>
            [Register ("setCurrencyCode", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetCurrencyCode (string? currencyCode)
            {
                const string __id = "setCurrencyCode.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_currencyCode);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_currencyCode);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Boxed Long setter, read back by Record.DccAmount as a primitive long with no null
            /// case.
            /// </summary>
            [Register ("setDccAmount", "(Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetDccAmount (global::Java.Lang.Long? dccAmount)
            {
                const string __id = "setDccAmount.(Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((dccAmount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dccAmount).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (dccAmount);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Takes a boxed Java Integer, so wrap an int as new Java.Lang.Integer(2) first. Record
            /// exposes an int named DccAmountExponent, and nothing in this code converts between
            /// the two names.
            /// </summary>
            [Register ("setDccAmountCommaPosition", "(Ljava/lang/Integer;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetDccAmountCommaPosition (global::Java.Lang.Integer? commaPosition)
            {
                const string __id = "setDccAmountCommaPosition.(Ljava/lang/Integer;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((commaPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) commaPosition).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (commaPosition);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// String setter for the currency that goes with the amount set by SetDccAmount.
            /// </summary>
            [Register ("setDccCurrency", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetDccCurrency (string? currency)
            {
                const string __id = "setDccCurrency.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_currency = JNIEnv.NewString (currency);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_currency);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_currency);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Takes a java.math.BigDecimal. Building it from text, for example new
            /// Java.Math.BigDecimal("4.3125"), keeps the digits exactly as written, while building
            /// it from a double carries that double's binary value.
            /// </summary>
            [Register ("setDccExchangeRate", "(Ljava/math/BigDecimal;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetDccExchangeRate (global::Java.Math.BigDecimal? exchangeRate)
            {
                const string __id = "setDccExchangeRate.(Ljava/math/BigDecimal;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((exchangeRate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) exchangeRate).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (exchangeRate);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// The parameter is named exchangeMarkup, but the value goes to setDccFee and comes
            /// back through Record.DccFee as a string.
            /// </summary>
            [Register ("setDccFee", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetDccFee (string? exchangeMarkup)
            {
                const string __id = "setDccFee.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_exchangeMarkup = JNIEnv.NewString (exchangeMarkup);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_exchangeMarkup);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_exchangeMarkup);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Takes the identifier as a string, not System.Guid; convert a System.Guid with
            /// ToString() before passing it. Record.Guid reads it back as text.
            /// </summary>
            [Register ("setGuid", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetGuid (string? guid)
            {
                const string __id = "setGuid.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_guid = JNIEnv.NewString (guid);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_guid);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_guid);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Takes a string, while Record.InstallmentPaymentMark returns an InstallmentMark
            /// object, so a value read from a record cannot be passed straight back here.
            /// </summary>
            [Register ("setInstallmentPaymentMark", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetInstallmentPaymentMark (string? mark)
            {
                const string __id = "setInstallmentPaymentMark.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_mark = JNIEnv.NewString (mark);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_mark);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_mark);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Bool setter passed by value; like SetAvailable it creates no reference and needs no
            /// finally block.
            /// </summary>
            [Register ("setIsDcc", "(Z)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetIsDcc (bool isDcc)
            {
                const string __id = "setIsDcc.(Z)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (isDcc);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Bool setter passed by value; Record.IsSuccess reads it back as a primitive bool.
            /// </summary>
            [Register ("setIsSuccess", "(Z)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetIsSuccess (bool isSuccess)
            {
                const string __id = "setIsSuccess.(Z)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (isSuccess);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// String setter; the local reference made for maskedPan is released in the finally
            /// block.
            /// </summary>
            [Register ("setMaskedPan", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetMaskedPan (string? maskedPan)
            {
                const string __id = "setMaskedPan.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_maskedPan = JNIEnv.NewString (maskedPan);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_maskedPan);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_maskedPan);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// String setter sent to the Java setMerchantId method.
            /// </summary>
            [Register ("setMerchantId", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetMerchantId (string? merchantId)
            {
                const string __id = "setMerchantId.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_merchantId = JNIEnv.NewString (merchantId);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_merchantId);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_merchantId);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// String setter; Record.PreauthorizationId reads the same field by name.
            /// </summary>
            [Register ("setPreauthorizationId", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetPreauthorizationId (string? preauthorizationId)
            {
                const string __id = "setPreauthorizationId.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_preauthorizationId = JNIEnv.NewString (preauthorizationId);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_preauthorizationId);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_preauthorizationId);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Object setter. It borrows the reason's handle for the call and keeps the wrapper
            /// alive until the call returns.
            /// </summary>
            [Register ("setReasonIfCannotProcessTransaction", "(Lpl/lantevan/payapp/app2app/domain/CannotProcessTransactionReason;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetReasonIfCannotProcessTransaction (global::PL.Lantevan.Payapp.App2app.Domain.CannotProcessTransactionReason? reason)
            {
                const string __id = "setReasonIfCannotProcessTransaction.(Lpl/lantevan/payapp/app2app/domain/CannotProcessTransactionReason;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((reason == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reason).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (reason);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Object setter taking the ReconciliationBalanceState type that Record also returns.
            /// </summary>
            [Register ("setReconciliationBalanceState", "(Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetReconciliationBalanceState (global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState? state)
            {
                const string __id = "setReconciliationBalanceState.(Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (state);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Takes a PaymentResponseResultCode object; a null argument is sent as a null
            /// reference.
            /// </summary>
            [Register ("setResultCode", "(Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetResultCode (global::PL.Lantevan.Payapp.App2app.Domain.PaymentResponseResultCode? resultCode)
            {
                const string __id = "setResultCode.(Lpl/lantevan/payapp/app2app/domain/PaymentResponseResultCode;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((resultCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultCode).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (resultCode);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// String setter sent to the Java setTerminalId method.
            /// </summary>
            [Register ("setTerminalId", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetTerminalId (string? terminalId)
            {
                const string __id = "setTerminalId.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_terminalId = JNIEnv.NewString (terminalId);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_terminalId);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_terminalId);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Boxed Long setter; Record.TipAmountMinor reads the tip back as a primitive long that
            /// is never null.
            /// </summary>
            [Register ("setTipAmount", "(Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetTipAmount (global::Java.Lang.Long? amount)
            {
                const string __id = "setTipAmount.(Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((amount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) amount).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (amount);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Sets three values at once: a primitive base amount, a transaction type and an
            /// optional completion amount. Only the last two can be null and are sent as null
            /// references when they are.
            /// </summary>
            [Register ("setTransactionAmounts", "(JLpl/lantevan/payapp/app2app/domain/TransactionType;Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetTransactionAmounts (long baseAmount, global::PL.Lantevan.Payapp.App2app.Domain.TransactionType? lantevanProtocolTransactionType, global::Java.Lang.Long? completionAmount)
            {
                const string __id = "setTransactionAmounts.(JLpl/lantevan/payapp/app2app/domain/TransactionType;Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [3];
                    // baseAmount is a JNI "J" primitive, so the argument slot holds the number
                    // itself. No handle is borrowed, which is why only the other two arguments
                    // appear in the finally block.
                    __args [0] = new JniArgumentValue (baseAmount);
                    __args [1] = new JniArgumentValue ((lantevanProtocolTransactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lantevanProtocolTransactionType).Handle);
                    __args [2] = new JniArgumentValue ((completionAmount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completionAmount).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (lantevanProtocolTransactionType);
                    GC.KeepAlive (completionAmount);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Object setter; the Record getter for this value has the same
            /// TransactionAuthorizationType type.
            /// </summary>
            [Register ("setTransactionAuthorizationType", "(Lpl/lantevan/payapp/app2app/domain/TransactionAuthorizationType;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetTransactionAuthorizationType (global::PL.Lantevan.Payapp.App2app.Domain.TransactionAuthorizationType? trxAuthorizationType)
            {
                const string __id = "setTransactionAuthorizationType.(Lpl/lantevan/payapp/app2app/domain/TransactionAuthorizationType;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((trxAuthorizationType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trxAuthorizationType).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (trxAuthorizationType);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Object setter taking the same TransactionProcessingMode type that Record returns.
            /// </summary>
            [Register ("setTransactionProcessingMode", "(Lpl/lantevan/payapp/app2app/domain/TransactionProcessingMode;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetTransactionProcessingMode (global::PL.Lantevan.Payapp.App2app.Domain.TransactionProcessingMode? transactionProcessingMode)
            {
                const string __id = "setTransactionProcessingMode.(Lpl/lantevan/payapp/app2app/domain/TransactionProcessingMode;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((transactionProcessingMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionProcessingMode).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (transactionProcessingMode);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Object setter for the status; null is sent as a null reference and handled by the
            /// Java method.
            /// </summary>
            [Register ("setTransactionStatus", "(Lpl/lantevan/payapp/app2app/domain/TransactionStatus;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetTransactionStatus (global::PL.Lantevan.Payapp.App2app.Domain.TransactionStatus? status)
            {
                const string __id = "setTransactionStatus.(Lpl/lantevan/payapp/app2app/domain/TransactionStatus;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (status);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// String setter; the title's Java string is deleted after the call.
            /// </summary>
            [Register ("setTransactionTitle", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetTransactionTitle (string? title)
            {
                const string __id = "setTransactionTitle.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                IntPtr native_title = JNIEnv.NewString (title);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_title);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_title);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Sets the transaction type that Record.TransactionTypeFromLastTransactionReport
            /// reads. It is separate from the type given to the constructor, even though both use
            /// TransactionType.
            /// </summary>
            [Register ("setTransactionTypeFromLastTransactionReport", "(Lpl/lantevan/payapp/app2app/domain/TransactionType;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetTransactionTypeFromLastTransactionReport (global::PL.Lantevan.Payapp.App2app.Domain.TransactionType? transactionType)
            {
                const string __id = "setTransactionTypeFromLastTransactionReport.(Lpl/lantevan/payapp/app2app/domain/TransactionType;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((transactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (transactionType);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734

#pragma warning disable CS0169, CS0414, CS1734
            /// <summary>
            /// Takes a nullable boxed Long, while Record.TrxReferenceNumber reads a primitive long,
            /// so there is no null when the value is read back.
            /// </summary>
            [Register ("setTrxReferenceNumber", "(Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;", "")]
            public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder? SetTrxReferenceNumber (global::Java.Lang.Long? transactionReference)
            {
                const string __id = "setTrxReferenceNumber.(Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Record$BundleBuilder;";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((transactionReference == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionReference).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Record.BundleBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (transactionReference);
                }
            }
#pragma warning restore CS0169, CS0414, CS1734
        }
    }
}
