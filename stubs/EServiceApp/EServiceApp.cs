// Stands in for the eService (GP tom) payment app on the terminal: its SmartConnect service
// (NexgoAPIService) implementing the ISmartconnectService of binding 011, and the Java side of the
// SmartConnect library that the binding calls (the AIDL stub's asInterface, the inquiry result's
// fields), registered with the Android stand-in by the Java class names. Install puts the app on
// the phone under its package name. The service registers transactions, takes sale (1), cancel (2)
// and refund (3) requests, and answers state and inquiry requests through the listeners, computed
// from the requests it received and kept. A request stays in progress until the test's own call
// approves or declines it: nothing is approved by itself. JSON field names, result codes
// and error-code numbers are those that the eService core (part 012) reads.
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using CN.Nexgo.Smartconnect;
using CN.Nexgo.Smartconnect.Listener;
using CN.Nexgo.Smartconnect.Model;
using Java.Interop;
using Newtonsoft.Json.Linq;
using zaltelin.Mobile.Payments.eService.Core.Enums;

namespace Stubs.EServiceApp;

public class EServiceApp
{
	public const string LivePackage = "com.globalpayments.atom_eservice";
	public const string ServiceClass = "com.globalpayments.atom.data.external.api.NexgoAPIService";
	const string Descriptor = "cn.nexgo.smartconnect.ISmartconnectService";

	/// <summary>The currencies the terminal takes, with their ISO 4217 numbers that results carry.</summary>
	static readonly Dictionary<string, int> currencies = new () { ["PLN"] = 985, ["EUR"] = 978, ["USD"] = 840 };

	/// <summary>The fields of the Java beans (inquiry results), by their peers.</summary>
	static readonly ConditionalWeakTable<object, Dictionary<string, object>> beans = new ();

	readonly ConcurrentDictionary<string, Transaction> transactions = new ();
	int sequence;

	public string MerchantId { get; } = "000000012345";
	public string TerminalId { get; } = "T0000001";
	/// <summary>The card the customer presents at the terminal.</summary>
	public string CardNumber { get; } = "4111111111111111";

	EServiceApp () { }

	public static EServiceApp Install ()
	{
		RegisterJavaSide ();
		var app = new EServiceApp ();
		PackageManager.Install (LivePackage, new Dictionary<string, Service> { [ServiceClass] = new NexgoApiService (new SmartconnectService (app)) });
		return app;
	}

	public static void Uninstall () => PackageManager.Uninstall (LivePackage);

	static void RegisterJavaSide ()
	{
		// The AIDL stub attaches itself as its binder's local interface; in the same process
		// asInterface gives that interface back, as Android's does.
		JniPeerMembers.RegisterHandler ("cn/nexgo/smartconnect/ISmartconnectService$Stub", c => {
			if (c.Kind == JniCallKind.Construct)
				((Binder) c.Self).AttachInterface ((IInterface) c.Self, Descriptor);
			return c.Name == "asInterface" ? (c.Args [0] as IBinder)?.QueryLocalInterface (Descriptor) as ISmartconnectService : null;
		});
		// A Java bean: each setter keeps the value that its getter returns.
		JniPeerMembers.RegisterHandler ("cn/nexgo/smartconnect/model/InquireResultEntity", c => {
			if (c.Self == null)
				return null;
			var fields = beans.GetOrCreateValue (c.Self);
			if (c.Name.StartsWith ("set"))
				return fields [c.Name.Substring (3)] = c.Args [0];
			return c.Name.StartsWith ("get") && fields.TryGetValue (c.Name.Substring (3), out var value) ? value : null;
		});
	}

	/// <summary>The customer's card is accepted: the request in progress completes successfully.</summary>
	public void Approve (string transactionId) => Finish (transactionId, TRANSACTION_STATE.COMPLETED, RESULT_CODES.ECR_SUCCESS, null, "APPROVED");

	/// <summary>The card issuer declines the request in progress.</summary>
	public void Decline (string transactionId) => Finish (transactionId, TRANSACTION_STATE.COMPLETED, RESULT_CODES.ECR_TRANSACTION_DECLINE, ERROR_CODES.PAYMENT_DECLINED, "DECLINED");

	string Register (string json)
	{
		var id = $"{DateTime.Now:yyyyMMdd}{Interlocked.Increment (ref sequence):D6}";
		transactions [id] = new Transaction { Id = id };
		return new JObject {
			["resultCode"] = (int) RESULT_CODES.ECR_SUCCESS,
			["clientID"] = JObject.Parse (json) ["clientID"],
			["transactionId"] = id,
			["responseMessage"] = "OK",
		}.ToString ();
	}

	void Request (string json, ITransactionResultListener listener)
	{
		var request = JObject.Parse (json);
		var id = (string) request ["transactionID"] ?? "";
		int type = (int?) request ["transactionType"] ?? 0;
		if (!transactions.TryGetValue (id, out var t)) {
			listener?.OnTransactionV2Result (new JObject { ["transactionID"] = id, ["transactionType"] = type, ["result"] = (int) RESULT_CODES.ECR_TRANSACTION_NOT_FOUND,
				["error"] = Error (ERROR_CODES.APPAPP_TRANSACTION_NOT_FOUND, "Transaction not registered") }.ToString ());
			return;
		}
		if (t.State != TRANSACTION_STATE.CREATED) {
			listener?.OnTransactionV2Result (new JObject { ["transactionID"] = id, ["transactionType"] = type, ["result"] = (int) RESULT_CODES.ECR_TRANSACTIONID_INVALID,
				["error"] = Error (ERROR_CODES.TRANSACTION_ALREADY_COMPLETED, "Transaction already used") }.ToString ());
			return;
		}
		t.Request = request;
		t.Type = type;
		t.Listener = listener;
		transactions.TryGetValue ((string) request ["originTransactionID"] ?? "", out t.Origin);
		t.Amount = type == 2 ? t.Origin?.Amount : (long?) request ["amount"];
		t.State = TRANSACTION_STATE.IN_PROGRESS;
		t.Updated = DateTime.Now;

		if (type < 1 || type > 3)
			Finish (id, TRANSACTION_STATE.ERROR, RESULT_CODES.ECR_NOT_ALLOWED, ERROR_CODES.TRANSACTION_NOT_ALLOWED, "Transaction type not supported");
		else if (!currencies.TryGetValue ((string) request ["currencyCode"] ?? "", out t.Currency))
			Finish (id, TRANSACTION_STATE.ERROR, RESULT_CODES.ECR_PARAMETER_INVALID, ERROR_CODES.INVALID_REQUEST_CURRENCY, "Currency not supported");
		else if (!(t.Amount > 0))
			Finish (id, TRANSACTION_STATE.ERROR, RESULT_CODES.ECR_PARAMETER_INVALID, ERROR_CODES.APPAPP_INVALID_PARAMETERS, "Amount missing");
		else if (type != 1 && (t.Origin?.Type != 1 || t.Origin.Result != RESULT_CODES.ECR_SUCCESS))
			Finish (id, TRANSACTION_STATE.ERROR, RESULT_CODES.ECR_TRANSACTION_NOT_FOUND, ERROR_CODES.APPAPP_TRANSACTION_NOT_FOUND, "Original sale not found");
		else if (type == 2 && t.Origin.Voided)
			Finish (id, TRANSACTION_STATE.ERROR, RESULT_CODES.ECR_TRANSACTION_ALREADY_VOIDED, ERROR_CODES.PAYMENT_ALREADY_CANCELLED, "Sale already cancelled");
	}

	void Finish (string id, TRANSACTION_STATE state, RESULT_CODES result, ERROR_CODES? error, string message)
	{
		if (!transactions.TryGetValue (id, out var t) || t.State != TRANSACTION_STATE.IN_PROGRESS)
			throw new InvalidOperationException ($"No request of transaction {id} is in progress.");
		t.State = state;
		t.Result = result;
		t.Error = error;
		t.Message = message;
		t.Updated = DateTime.Now;
		if (result == RESULT_CODES.ECR_SUCCESS) {
			t.ApprovedCode = (100000 + Interlocked.Increment (ref sequence)).ToString ();
			if (t.Type == 2)
				t.Origin.Voided = true;
		}
		var json = new JObject {
			["transactionID"] = t.Id, ["transactionType"] = t.Type, ["result"] = (int) result, ["responseMessage"] = message,
			["merchantID"] = MerchantId, ["terminalID"] = TerminalId, ["date"] = t.Updated.ToString ("yyyyMMdd"), ["time"] = t.Updated.ToString ("HHmmss"),
			["amount"] = t.Amount, ["printByPaymentApp"] = t.Request ["printByPaymentApp"],
		};
		if (t.Currency > 0)
			json ["currencyCode"] = t.Currency;
		if (t.ApprovedCode != null) {
			json ["approvedCode"] = t.ApprovedCode;
			json ["cardNumber"] = MaskedCard;
			json ["cardDataEntry"] = "CONTACTLESS";
			json ["cardProduct"] = CardNumber.StartsWith ("4") ? "VISA" : CardNumber.StartsWith ("5") ? "MASTER" : "UNKNOW";
		}
		if (error != null)
			json ["error"] = Error (error.Value, message);
		t.Listener?.OnTransactionV2Result (json.ToString ());
	}

	string State (string id)
	{
		if (!transactions.TryGetValue (id ?? "", out var t))
			return new JObject { ["resultCode"] = (int) RESULT_CODES.ECR_TRANSACTION_NOT_FOUND, ["transactionId"] = id, ["state"] = (int) TRANSACTION_STATE.ERROR,
				["error"] = Error (ERROR_CODES.APPAPP_TRANSACTION_NOT_FOUND, "Transaction not found") }.ToString ();
		var json = new JObject { ["transactionId"] = t.Id, ["state"] = (int) t.State, ["isRepeatable"] = t.Reported, ["created"] = t.Created, ["updated"] = t.Updated };
		if (t.Result != null) {
			json ["resultCode"] = (int) t.Result;
			// Only the first report of a result is a new one.
			t.Reported = true;
		}
		if (t.Error != null)
			json ["error"] = Error (t.Error.Value, t.Message);
		return json.ToString ();
	}

	InquireResultEntity Inquire (string id)
	{
		var entity = new InquireResultEntity { TrasanctionID = id };
		if (!transactions.TryGetValue (id ?? "", out var t) || t.Request == null) {
			entity.Result = (int) RESULT_CODES.ECR_TRANSACTION_NOT_FOUND;
			return entity;
		}
		// A request still waiting at the terminal needs the operator's or the customer's input.
		entity.Result = (int) (t.Result ?? RESULT_CODES.ECR_WRONG_STATUS);
		entity.TransacitonType = t.Type;
		entity.MerchantID = MerchantId;
		entity.CurrencyCode = t.Currency > 0 ? t.Currency.ToString () : null;
		entity.Amount = t.Amount?.ToString ();
		entity.Date = t.Updated.ToString ("yyyyMMdd");
		entity.Time = t.Updated.ToString ("HHmmss");
		if (t.ApprovedCode != null) {
			entity.ApprovedCode = t.ApprovedCode;
			entity.CardNumber = MaskedCard;
			entity.CardDataEntry = "CONTACTLESS";
		}
		return entity;
	}

	string MaskedCard => new string ('*', CardNumber.Length - 4) + CardNumber.Substring (CardNumber.Length - 4);

	/// <summary>An error as the app sends it: the code is "E-" and the number of the app's error.</summary>
	static JObject Error (ERROR_CODES code, string message) => new JObject { ["errorCode"] = $"E-{(int) code}", ["exception"] = message };

	class Transaction
	{
		public string Id;
		public DateTime Created = DateTime.Now, Updated = DateTime.Now;
		public TRANSACTION_STATE State = TRANSACTION_STATE.CREATED;
		public JObject Request;
		public int Type;
		public ITransactionResultListener Listener;
		public Transaction Origin;
		public long? Amount;
		public int Currency;
		public RESULT_CODES? Result;
		public ERROR_CODES? Error;
		public string Message, ApprovedCode;
		public bool Voided, Reported;
	}

	/// <summary>The app's SmartConnect service: its binder, bound by the service's class name.</summary>
	[Android.Runtime.Register ("com/globalpayments/atom/data/external/api/NexgoAPIService", DoNotGenerateAcw = true)]
	class NexgoApiService : Service
	{
		readonly IBinder binder;
		public NexgoApiService (IBinder binder) { this.binder = binder; }
		public override IBinder OnBind (Intent intent) => binder;
	}

	class SmartconnectService : ISmartconnectService.Stub
	{
		readonly EServiceApp app;
		public SmartconnectService (EServiceApp app) { this.app = app; }

		public override void TransactionRegisterV2 (string p0, ITransactionRegisterListener p1) => p1?.OnRegisterV2Result (app.Register (p0));
		public override void TransactionRequestV2 (string p0, ITransactionResultListener p1) => app.Request (p0, p1);
		public override void StateRequest (string p0, IStateResultListener p1) => p1?.OnStateResult (app.State (p0));
		public override void TransactionInquire (string p0, IInquireResultListener p1) => p1?.OnInquireResult (app.Inquire (p0));

		// The first API generation (entity requests) and the terminal's setup: the app calls neither.
		public override void TransactionRegister (ITransactionRegisterListener p0) => throw new NotSupportedException ();
		public override void TransactionRequest (TransactionRequestEntity p0, ITransactionResultListener p1) => throw new NotSupportedException ();
		public override void Setup (int p0, SetupParamsEntity p1, ISetupResultListener p2) => throw new NotSupportedException ();
	}
}
