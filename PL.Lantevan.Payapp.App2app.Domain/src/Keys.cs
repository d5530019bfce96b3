/*
 * Mirrors a Java class of string constants and exposes that class's static INSTANCE object. Each
 * constant's value is written out here as a C# const, so reading one never touches JNI. Only
 * Instance and the binding overrides go through the _members table, so the Java class is needed
 * only when those are used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain;

/// <summary>
/// Registered without a generated callable wrapper, so the named Java class must already be present
/// at run time for Instance to work. The constants need no Java class at all.
/// </summary>
[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/Keys", DoNotGenerateAcw=true)]
public sealed class Keys : global::Java.Lang.Object {
	/// <summary>
	/// Each constant is registered under its Java field name and, with one exception further down,
	/// holds that same name as its value; for example, AdditionalData is "ADDITIONAL_DATA". Because
	/// these are C# consts, the compiler copies their values into every assembly that reads them. A
	/// changed value therefore reaches callers only after those callers are rebuilt.
	/// </summary>
	[Register ("ADDITIONAL_DATA")]
	public const string AdditionalData = (string) "ADDITIONAL_DATA";
	[Register ("AMOUNT")]
	public const string Amount = (string) "AMOUNT";
	[Register ("AMOUNT_CASHBACK")]
	public const string AmountCashback = (string) "AMOUNT_CASHBACK";
	/// <summary>
	/// The _MINOR keys are strings distinct from their plain counterparts, e.g. "AMOUNT_CASHBACK"
	/// versus "AMOUNT_CASHBACK_MINOR", and nothing here ties the two together.
	/// </summary>
	[Register ("AMOUNT_CASHBACK_MINOR")]
	public const string AmountCashbackMinor = (string) "AMOUNT_CASHBACK_MINOR";
	[Register ("AMOUNT_MINOR")]
	public const string AmountMinor = (string) "AMOUNT_MINOR";
	[Register ("AMOUNT_TIP")]
	public const string AmountTip = (string) "AMOUNT_TIP";
	[Register ("AMOUNT_TIP_MINOR")]
	public const string AmountTipMinor = (string) "AMOUNT_TIP_MINOR";
	[Register ("APPLICATION_PACKAGE")]
	public const string ApplicationPackage = (string) "APPLICATION_PACKAGE";
	[Register ("AUTHORIZATION_CODE")]
	public const string AuthorizationCode = (string) "AUTHORIZATION_CODE";
	[Register ("AUTHORIZATION_SUBJECT")]
	public const string AuthorizationSubject = (string) "AUTHORIZATION_SUBJECT";
	[Register ("AVAILABLE")]
	public const string Available = (string) "AVAILABLE";
	[Register ("CANNOT_PROCESS_TRANSACTION_REASON")]
	public const string CannotProcessTransactionReason = (string) "CANNOT_PROCESS_TRANSACTION_REASON";
	[Register ("CARD_BRAND")]
	public const string CardBrand = (string) "CARD_BRAND";
	[Register ("CARD_READER_TYPE")]
	public const string CardReaderType = (string) "CARD_READER_TYPE";
	[Register ("CASHIER_ID")]
	public const string CashierId = (string) "CASHIER_ID";
	[Register ("CASHIER_NAME")]
	public const string CashierName = (string) "CASHIER_NAME";
	[Register ("CASH_REGISTER_PRODUCER")]
	public const string CashRegisterProducer = (string) "CASH_REGISTER_PRODUCER";
	[Register ("CASH_REGISTER_PROTOCOL")]
	public const string CashRegisterProtocol = (string) "CASH_REGISTER_PROTOCOL";
	[Register ("CASH_REGISTER_SYSTEM_TYPE")]
	public const string CashRegisterSystemType = (string) "CASH_REGISTER_SYSTEM_TYPE";
	[Register ("CASH_REGISTER_TYPE")]
	public const string CashRegisterType = (string) "CASH_REGISTER_TYPE";
	[Register ("CURRENCY")]
	public const string Currency = (string) "CURRENCY";
	/// <summary>
	/// Inside Keys, the simple name DateTime now means this constant and hides System.DateTime. Any
	/// code added to this class must write System.DateTime to refer to the type.
	/// </summary>
	[Register ("DATE_TIME")]
	public const string DateTime = (string) "DATE_TIME";
	[Register ("DCC_AMOUNT")]
	public const string DccAmount = (string) "DCC_AMOUNT";
	[Register ("DCC_AMOUNT_EXPONENT")]
	public const string DccAmountExponent = (string) "DCC_AMOUNT_EXPONENT";
	[Register ("DCC_CURRENCY")]
	public const string DccCurrency = (string) "DCC_CURRENCY";
	[Register ("DCC_EXCHANGE_RATE")]
	public const string DccExchangeRate = (string) "DCC_EXCHANGE_RATE";
	[Register ("DCC_FEE")]
	public const string DccFee = (string) "DCC_FEE";
	[Register ("DECISION_MESSAGE")]
	public const string DecisionMessage = (string) "DECISION_MESSAGE";
	[Register ("DECISION_OPTIONS")]
	public const string DecisionOptions = (string) "DECISION_OPTIONS";
	[Register ("DECISION_OPTION_DEFAULT")]
	public const string DecisionOptionDefault = (string) "DECISION_OPTION_DEFAULT";
	[Register ("DECISION_OPTION_DICTIONARY")]
	public const string DecisionOptionDictionary = (string) "DECISION_OPTION_DICTIONARY";
	[Register ("DECISION_OPTION_ID")]
	public const string DecisionOptionId = (string) "DECISION_OPTION_ID";
	[Register ("DECISION_OPTION_KEY")]
	public const string DecisionOptionKey = (string) "DECISION_OPTION_KEY";
	[Register ("DECISION_OPTION_MESSAGE")]
	public const string DecisionOptionMessage = (string) "DECISION_OPTION_MESSAGE";
	[Register ("DECISION_PAYAPP_RESULT_ID")]
	public const string DecisionPayappResultId = (string) "DECISION_PAYAPP_RESULT_ID";
	[Register ("DECISION_PAYAPP_TYPE")]
	public const string DecisionPayappType = (string) "DECISION_PAYAPP_TYPE";
	[Register ("DECISION_RESULT")]
	public const string DecisionResult = (string) "DECISION_RESULT";
	[Register ("DECISION_TIMEOUT")]
	public const string DecisionTimeout = (string) "DECISION_TIMEOUT";
	[Register ("DECISION_TYPE")]
	public const string DecisionType = (string) "DECISION_TYPE";
	[Register ("DECISION_UUID")]
	public const string DecisionUuid = (string) "DECISION_UUID";
	[Register ("EXTENDED_DATA")]
	public const string ExtendedData = (string) "EXTENDED_DATA";
	[Register ("FINALIZE_BEFORE_PRINTOUT")]
	public const string FinalizeBeforePrintout = (string) "FINALIZE_BEFORE_PRINTOUT";
	/// <summary>
	/// The same hiding as DateTime applies: within Keys, Guid is this string, so System.Guid must
	/// be written in full.
	/// </summary>
	[Register ("GUID")]
	public const string Guid = (string) "GUID";
	/// <summary>
	/// This constant hides the IntegrationError enum type within this class. Members here that need
	/// the type must name it with its namespace, as the global::-qualified types below do.
	/// </summary>
	[Register ("INTEGRATION_ERROR")]
	public const string IntegrationError = (string) "INTEGRATION_ERROR";
	[Register ("INTEGRATION_ERROR_CODE")]
	public const string IntegrationErrorCode = (string) "INTEGRATION_ERROR_CODE";
	[Register ("IS_DCC")]
	public const string IsDcc = (string) "IS_DCC";
	[Register ("IS_MODIFIABLE_AMOUNT")]
	public const string IsModifiableAmount = (string) "IS_MODIFIABLE_AMOUNT";
	[Register ("IS_MODIFIABLE_CASHBACK_AMOUNT")]
	public const string IsModifiableCashbackAmount = (string) "IS_MODIFIABLE_CASHBACK_AMOUNT";
	[Register ("IS_SUCCESS")]
	public const string IsSuccess = (string) "IS_SUCCESS";
	[Register ("IS_WRONG_CASHIER_ID")]
	public const string IsWrongCashierId = (string) "IS_WRONG_CASHIER_ID";
	[Register ("LAST_TRANSACTION_TYPE")]
	public const string LastTransactionType = (string) "LAST_TRANSACTION_TYPE";
	[Register ("MASKED_PAN")]
	public const string MaskedPan = (string) "MASKED_PAN";
	[Register ("MERCHANT_ID")]
	public const string MerchantId = (string) "MERCHANT_ID";
	[Register ("NO_PRINTOUT")]
	public const string NoPrintout = (string) "NO_PRINTOUT";
	[Register ("PARAMS")]
	public const string Params = (string) "PARAMS";
	/// <summary>
	/// This is the one key whose value differs from its registered name. The Java field is
	/// INSTALLMENT_PAYMENT_MARK, but the string is "PAYMENT_MARK_FOR_INSTALLMENTS", so code
	/// matching on the value must use the latter.
	/// </summary>
	[Register ("INSTALLMENT_PAYMENT_MARK")]
	public const string InstallmentPaymentMark = (string) "PAYMENT_MARK_FOR_INSTALLMENTS";
	[Register ("PREAUTHORIZATION_ID")]
	public const string PreauthorizationId = (string) "PREAUTHORIZATION_ID";
	[Register ("PROGRESS_INFO_MESSAGE")]
	public const string ProgressInfoMessage = (string) "PROGRESS_INFO_MESSAGE";
	[Register ("PROGRESS_INFO_TYPE")]
	public const string ProgressInfoType = (string) "PROGRESS_INFO_TYPE";
	[Register ("PROGRESS_TYPE")]
	public const string ProgressType = (string) "PROGRESS_TYPE";
	[Register ("PROTOCOL_VERSION")]
	public const string ProtocolVersion = (string) "PROTOCOL_VERSION";
	[Register ("RECONCILIATION_BALANCE_STATE")]
	public const string ReconciliationBalanceState = (string) "RECONCILIATION_BALANCE_STATE";
	[Register ("RECORD")]
	public const string Record = (string) "RECORD";
	[Register ("RECORDS")]
	public const string Records = (string) "RECORDS";
	[Register ("REFERENCE_NUMBER")]
	public const string ReferenceNumber = (string) "REFERENCE_NUMBER";
	[Register ("REQUEST_TYPE")]
	public const string RequestType = (string) "REQUEST_TYPE";
	[Register ("RESULT_CODE")]
	public const string ResultCode = (string) "RESULT_CODE";
	[Register ("TERMINAL_ID")]
	public const string TerminalId = (string) "TERMINAL_ID";
	[Register ("TIME_OF_DCC_EXCHANGE_RATE")]
	public const string TimeOfDccExchangeRate = (string) "TIME_OF_DCC_EXCHANGE_RATE";
	[Register ("TRANSACTION_AUTHORIZATION_TYPE")]
	public const string TransactionAuthorizationType = (string) "TRANSACTION_AUTHORIZATION_TYPE";
	[Register ("TRANSACTION_DESCRIPTION")]
	public const string TransactionDescription = (string) "TRANSACTION_DESCRIPTION";
	[Register ("TRANSACTION_FLAG")]
	public const string TransactionFlag = (string) "TRANSACTION_FLAG";
	[Register ("TRANSACTION_PROCESSING_MODE")]
	public const string TransactionProcessingMode = (string) "TRANSACTION_PROCESSING_MODE";
	[Register ("TRANSACTION_REFERENCE")]
	public const string TransactionReference = (string) "TRANSACTION_REFERENCE";
	[Register ("TRANSACTION_STATUS_CODE")]
	public const string TransactionStatusCode = (string) "TRANSACTION_STATUS_CODE";
	[Register ("TRANSACTION_STATUS_MESSAGE")]
	public const string TransactionStatusMessage = (string) "TRANSACTION_STATUS_MESSAGE";
	[Register ("TRANSACTION_TIME")]
	public const string TransactionTime = (string) "TRANSACTION_TIME";
	[Register ("TRANSACTION_TYPE")]
	public const string TransactionType = (string) "TRANSACTION_TYPE";

	/// <summary>
	/// Reads the Java class's static INSTANCE field on every access and wraps it, taking over the
	/// returned local reference. The field id pairs the name with this class's own JNI descriptor.
	/// The ! asserts that the field is set.
	/// </summary>
	[Register ("INSTANCE")]
	public static global::PL.Lantevan.Payapp.App2app.Domain.Keys Instance {
		get {
			const string __id = "INSTANCE.Lpl/lantevan/payapp/app2app/domain/Keys;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Keys> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Declared after Instance but still ready before Instance runs: its first use triggers static
	/// field initialization, which sets this field before it is read.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/Keys", typeof (Keys));

	/// <summary>
	/// Raw JNI class handle resolved through _members, for binding code that needs the class
	/// itself.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Points base binding code at this class's member table, so inherited calls resolve against
	/// the Keys Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType mark this Java class and managed type as the bound boundary
	/// used by base binding code.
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
	/// Only the runtime creates Keys wrappers, around an existing Java object such as the one
	/// Instance returns.
	/// </summary>
	internal Keys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
