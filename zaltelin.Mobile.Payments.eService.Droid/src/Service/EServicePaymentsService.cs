/*
 * Drives card transactions through the SmartConnect SDK. Each public operation opens a connection
 * with IConnectionService, calls ISmartconnectService, and calls CloseAsync in finally on every
 * exit. Sale, cancel and refund first get a transaction id from a registration request. That
 * request's callback fills a local, which the method polls once a second until a timeout, and then
 * a JSON request built by a Create*Request helper is sent. Those outcomes are not awaited; they
 * arrive later on the shared TransactionResultCallback, exposed as OnTransactionResult. State and
 * inquire queries wait on their own callback's reply in the same way.
 */
using Android.App;
using AndroidX.Core.Content;
using CN.Nexgo.Smartconnect;
using CN.Nexgo.Smartconnect.Listener;
using CN.Nexgo.Smartconnect.Model;
using zaltelin.Mobile.Payments.eService.Core.Enums;
using zaltelin.Mobile.Payments.eService.Core.Events;
using zaltelin.Mobile.Payments.eService.Core.Interfaces.Providers;
using zaltelin.Mobile.Payments.eService.Core.Interfaces.Services;
using zaltelin.Mobile.Payments.eService.Core.Models;
using zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels;
using Contact = zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels.Contact;
using zaltelin.Mobile.Payments.eService.Droid.Callbacks;
using ApplicationModel = Microsoft.Maui.ApplicationModel;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace zaltelin.Mobile.Payments.eService.Droid.Service
{
	public class EServicePaymentsService : IEServicePaymentsService
	{
		/// <summary>
		/// Wait budget in milliseconds for the poll loops. The check runs after each 1000 ms delay
		/// against the time already counted, so a reply that never comes fails after 11 delays,
		/// about 11 seconds.
		/// </summary>
		private const int TIMEOUT = 10000;

		private readonly IConnectionService _connectionService;

		/// <summary>
		/// One instance serves every sale, cancel and refund request, so all their results fire the
		/// same event, whichever call started them.
		/// </summary>
		private readonly TransactionResultCallback transactionResultCallback;
		/// <summary>
		/// Subscriptions go straight to the callback's event, so a handler stays attached across
		/// payments and is not added again per call.
		/// </summary>
		public event TransactionCompleteDelegate OnTransactionResult
		{
			add { transactionResultCallback.OnTransactionComplete += value; }
			remove { transactionResultCallback.OnTransactionComplete -= value; }
		}

		

		public EServicePaymentsService(IConnectionService connectionService)
		{
			_connectionService = connectionService;

			transactionResultCallback = new TransactionResultCallback();
		}

		/// <summary>
		/// Registers a new transaction unless TransactionID is given, then sends the sale; the
		/// returned Value field carries the transaction id on success, and the sale's outcome
		/// arrives later through OnTransactionResult.
		/// </summary>
		public async Task<ResponseModel<string>> SendPayment(Core.Models.Payment payment, string TransactionID = null)
		{
			try
			{
				// Zero and negative amounts are rejected before connecting; the finally block
				// still calls CloseAsync on this path.
				if (payment.Amount <= 0)
				{
					return new ResponseModel<string>(false, "Wartość musi być większa od zera.", null, null);
				}

				// If the connection fails or yields no service, its message and error are passed
				// back with no transaction id.
				ResponseModel<ISmartconnectService> result = await _connectionService.InitializeAsync<ISmartconnectService>();
				if (!result.Succeed)
				{
					return new ResponseModel<string>(result.Succeed, result.Message, null, result.Error);
				}
				if (result.Value is null)
				{
					return new ResponseModel<string>(result.Succeed, result.Message, null, result.Error);
				}

				var _transactionId = TransactionID;
				string msg = null;
				// Only null triggers registration. A caller-supplied id, even an empty string,
				// skips it and is used for the sale as given.
				if (_transactionId is null)
				{
					// The callback only writes the captured locals _transactionId and msg; the
					// method learns the outcome solely by polling them below.
					result.Value.TransactionRegisterV2(GenerateRegisterRequest(), new TransactionRegisterCallback((resultRegister) =>
					{
						if (!(resultRegister?.Error is null))
						{
							msg = resultRegister.Error.Exception ?? "Unexcepted error.";
						}

						// An error reply carries no id here, leaving _transactionId null, so the
						// loop relies on msg to stop early.
						_transactionId = resultRegister?.TransactionId;
					}));


					int timeWait = 0;
					// msg is checked before each delay, so a registration error ends the wait at
					// the next pass. For example, an id arriving 2.5 s in is seen after the third
					// delay, and the loop exits.
					while (string.IsNullOrEmpty(_transactionId))
					{
						if (!string.IsNullOrEmpty(msg))
						{
							return new ResponseModel<string>(false, $"Nieoczekiwany błąd:\n{msg}", null, null);
						}

						await Task.Delay(1000);

						if (timeWait >= TIMEOUT)
						{
							return new ResponseModel<string>(false, "Nie udało się pobrać identyfikatora tranzakcji.", null, null);
						}

						timeWait += 1000;
					}
				}

				var request = CreateSaleRequest(payment, _transactionId);
				// The sale's outcome is not awaited here; it comes later through
				// transactionResultCallback and OnTransactionResult.
				result.Value.TransactionRequestV2(request, transactionResultCallback);

				// Success means only that the request was handed to the SDK; Value carries the id
				// used, for later state or inquire calls.
				return new ResponseModel<string>(true, string.Empty, _transactionId, null);
			}
			catch (Exception ex)
			{
				// Any exception becomes a failed response, with the message in both fields and the
				// stack trace appended to the error text.
				return new ResponseModel<string>(false, ex.Message, null, ex.Message + Environment.NewLine + ex.StackTrace);
			}
			finally
			{
				// Called on every exit, including validation failures and timeouts, and right
				// after a request is sent, before its result callback has necessarily fired.
				await _connectionService.CloseAsync();
			}
		}


		/// <summary>
		/// Cancels an earlier transaction. It always registers a fresh id for the cancel request
		/// itself, then sends a type 2 request whose OriginTransactionID is TransactionIDToCancel;
		/// the outcome arrives via OnTransactionResult.
		/// </summary>
		public async Task<ResponseModel> CancelPayment(Core.Models.Payment payment, string TransactionIDToCancel)
		{
			try
			{
				// Same positive-amount rule as a sale; payment also supplies the currency, title
				// and receipt preference for the request.
				if (payment.Amount <= 0)
				{
					return new ResponseModel(false, "Wartość musi być większa od zera.", null);
				}

				ResponseModel<ISmartconnectService> result = await _connectionService.InitializeAsync<ISmartconnectService>();
				if (!result.Succeed)
				{
					return new ResponseModel(result.Succeed, result.Message, result.Error);
				}
				if (result.Value is null)
				{
					return new ResponseModel(result.Succeed, result.Message, result.Error);
				}

				var _transactionId = (string)null;
				string msg = null;

				result.Value.TransactionRegisterV2(GenerateRegisterRequest(), new TransactionRegisterCallback((resultRegister) =>
				{
					if (!(resultRegister?.Error is null))
					{
						msg = resultRegister.Error.Exception ?? "Unexcepted error.";
					}

					_transactionId = resultRegister?.TransactionId;
				}));


				int timeWait = 0;
				// Waits for the registered id with the same once-a-second poll and TIMEOUT budget
				// as SendPayment.
				while (string.IsNullOrEmpty(_transactionId))
				{
					await Task.Delay(1000);

					if (timeWait >= TIMEOUT)
					{
						return new ResponseModel(false, "Nie udało się pobrać identyfikatora tranzakcji.", null);
					}

					timeWait += 1000;
				}

				// The newly registered id names this cancel request, while the transaction being
				// cancelled travels separately as the origin id.
				var request = CreateCancelRequest(payment, _transactionId, TransactionIDToCancel);
				result.Value.TransactionRequestV2(request, transactionResultCallback);

				// No id is returned, so callers cannot look up the cancel request itself by id.
				return new ResponseModel(true, string.Empty, null);
			}
			catch (Exception ex)
			{
				return new ResponseModel(false, ex.Message, ex.Message + Environment.NewLine + ex.StackTrace);
			}
			finally
			{
				await _connectionService.CloseAsync();
			}
		}

		/// <summary>
		/// Refunds an earlier transaction through the same register, poll and send steps as
		/// CancelPayment, but with a type 3 request that also carries the amount.
		/// </summary>
		public async Task<ResponseModel> RefundPayment(Core.Models.Payment payment, string TransactionIDToCancel)
		{
			try
			{
				if (payment.Amount <= 0)
				{
					return new ResponseModel(false, "Wartość musi być większa od zera.", null);
				}

				ResponseModel<ISmartconnectService> result = await _connectionService.InitializeAsync<ISmartconnectService>();
				if (!result.Succeed)
				{
					return new ResponseModel(result.Succeed, result.Message, result.Error);
				}
				if (result.Value is null)
				{
					return new ResponseModel(result.Succeed, result.Message, result.Error);
				}

				var _transactionId = (string)null;
				string msg = null;

				result.Value.TransactionRegisterV2(GenerateRegisterRequest(), new TransactionRegisterCallback((resultRegister) =>
				{
					if (!(resultRegister?.Error is null))
					{
						msg = resultRegister.Error.Exception ?? "Unexcepted error.";
					}

					_transactionId = resultRegister?.TransactionId;
				}));


				int timeWait = 0;
				while (string.IsNullOrEmpty(_transactionId))
				{
					await Task.Delay(1000);

					if (timeWait >= TIMEOUT)
					{
						return new ResponseModel(false, "Nie udało się pobrać identyfikatora tranzakcji.", null);
					}

					timeWait += 1000;
				}

				// The amount sent is payment.Amount in minor units, as for a sale, tied to
				// TransactionIDToCancel as the origin.
				var request = CreateRefundRequest(payment, _transactionId, TransactionIDToCancel);
				result.Value.TransactionRequestV2(request, transactionResultCallback);

				return new ResponseModel(true, string.Empty, null);
			}
			catch (Exception ex)
			{
				return new ResponseModel(false, ex.Message, ex.Message + Environment.NewLine + ex.StackTrace);
			}
			finally
			{
				await _connectionService.CloseAsync();
			}
		}

		/// <summary>
		/// Asks the SDK for the state of TransactionID and returns the StateResultJson reply as
		/// Value once it arrives.
		/// </summary>
		public async Task<ResponseModel<StateResultJson>> GetTransactionState(string TransactionID)
		{
			try
			{
				var result = await _connectionService.InitializeAsync<ISmartconnectService>();
				if (!result.Succeed)
				{
					return new ResponseModel<StateResultJson>(result.Succeed, result.Message, null, result.Error);
				}
				if (result.Value is null)
				{
					return new ResponseModel<StateResultJson>(result.Succeed, result.Message, null, result.Error);
				}

				// The id is checked only after connecting, so a missing id still costs an
				// InitializeAsync and a CloseAsync.
				if (string.IsNullOrEmpty(TransactionID))
				{
					return new ResponseModel<StateResultJson>(false, "Brak identyfikatora tranzacji.", null, string.Empty);
				}

				StateResultJson _stateResult = null;
				string msg = null;
				result.Value.StateRequest(TransactionID, new TransactionStateCallback((stateResult) =>
				{
					// The reply is stored below even when it reports an error, so the wait ends
					// and the method returns success with Error filled in; callers must inspect
					// it.
					if (!(stateResult?.Error is null))
					{
						msg = stateResult.Error.Exception?.ToString() ?? "Unexcepted error.";
					}

					_stateResult = stateResult;
				}));


				int timeWait = 0;
				// Any non-null reply ends the wait. The callback already drops empty or
				// null-deserialized payloads, so those run into the timeout.
				while (_stateResult is null)
				{
					await Task.Delay(1000);

					if (timeWait >= TIMEOUT)
					{
						return new ResponseModel<StateResultJson>(false, "Nie udało się pobrać statusu tranzakcji.", null, string.Empty);
					}

					timeWait += 1000;
				}

				return new ResponseModel<StateResultJson>(true, string.Empty, _stateResult, string.Empty);
			}
			catch (Exception ex)
			{
				return new ResponseModel<StateResultJson>(false, ex.Message, null, ex.Message + Environment.NewLine + ex.StackTrace);
			}
			finally
			{
				await _connectionService.CloseAsync();
			}
		}


		public async Task<ResponseModel<InquireResult>> GetTransactionInquire(string TransactionID)
		{
			try
			{
				var result = await _connectionService.InitializeAsync<ISmartconnectService>();
				if (!result.Succeed)
				{
					return new ResponseModel<InquireResult>(result.Succeed, result.Message, null, result.Error);
				}
				if (result.Value is null)
				{
					return new ResponseModel<InquireResult>(result.Succeed, result.Message, null, result.Error);
				}

				if (string.IsNullOrEmpty(TransactionID))
				{
					return new ResponseModel<InquireResult>(false, "Brak identyfikatora tranzacji.", null, string.Empty);
				}

				InquireResultEntity _inquireResult = null;
				// The inquire callback drops null entities, so only a real entity ends the wait.
				result.Value.TransactionInquire(TransactionID, new TransactionInquireCallback((inquireResult) =>
				{
					_inquireResult = inquireResult;
				}));


				int timeWait = 0;
				while (_inquireResult is null)
				{
					await Task.Delay(1000);

					if (timeWait >= TIMEOUT)
					{
						return new ResponseModel<InquireResult>(false, "Nie udało się pobrać szczegółów tranzakcji.", null, string.Empty);
					}

					timeWait += 1000;
				}

				// The SDK entity's fields are copied one by one into the app model under their
				// existing names. Result is cast numerically to RESULT_CODES, and CardProduct is
				// reduced to its Name() text, or null when absent.
				var r = new InquireResult()
				{
					Result = (RESULT_CODES)_inquireResult.Result,
					TransactionID = _inquireResult.TrasanctionID,
					TransactionType = _inquireResult.TransacitonType,
					MerchantID = _inquireResult.MerchantID,
					CurrencyCode = _inquireResult.CurrencyCode,
					Amount = _inquireResult.Amount,
					TipAmount = _inquireResult.TipAmount,
					CashbackAmount = _inquireResult.CashbackAmount,
					CardNumber = _inquireResult.CardNumber,
					CardDataEntry = _inquireResult.CardDataEntry,
					ApprovedCode = _inquireResult.ApprovedCode,
					ReferenceNumber = _inquireResult.ReferenceNumber,
					TraceNumber = _inquireResult.TraceNumber,
					InvoiceNumber = _inquireResult.InvoiceNumber,
					Date = _inquireResult.Date,
					Time = _inquireResult.Time,
					EmvAid = _inquireResult.EmvAid,
					EmvAppLabel = _inquireResult.EmvAppLable,
					CardProduct = _inquireResult.CardProduct?.Name(),
					BatchNumber = _inquireResult.BatchNumber,
					SequenceNumber = _inquireResult.SequenceNumber
				};

				return new ResponseModel<InquireResult>(true, string.Empty, r, string.Empty);
			}
			catch (Exception ex)
			{
				return new ResponseModel<InquireResult>(false, ex.Message, null, ex.Message + Environment.NewLine + ex.StackTrace);
			}
			finally
			{
				await _connectionService.CloseAsync();
			}
		}

		/// <summary>
		/// Builds the JSON sale request, TransactionType 1 with CancelMode "0". The payment app
		/// prints the receipt, tips are off, and the contact details and amount in minor units are
		/// included.
		/// </summary>
		private static string CreateSaleRequest(Core.Models.Payment payment, string _transactionId)
		{
			var tReq = new TransactionRequestJson()
			{
				TransactionID = _transactionId,
				CancelMode = "0",
				PrintByPaymentApp = true,
				TipCollect = false,
				TransactionType = 1
			};

			// The redirect target is the payment app package plus the current activity's full type
			// name, or "Unknown" when no activity is current.
			var mainActivity = ApplicationModel.Platform.CurrentActivity;
			tReq.RedirectInfo = new RedirectInfo()
			{
				PackageName = "com.globalpayments.smartconnect.dev",
				Clazz = mainActivity?.GetType().FullName ?? "Unknown"
			};

			// The receipt preference is sent as its ToString() text.
			tReq.PreferableReceiptType = payment.PreferableReceiptMethods.ToString();
			tReq.RedirectPackageName = "com.globalpayments.smartconnect.dev";
			// A missing contact, or a missing email or phone, is sent as an empty string rather
			// than null.
			tReq.ClientInfo = new ClientInfo()
			{
				Contact = new Contact()
				{
					Email = payment.Contact?.Email ?? string.Empty,
					Phone = payment.Contact?.Phone ?? string.Empty
				}
			};
			// The amount becomes minor units: 12.34 * 100 gives 1234. Convert.ToInt64 rounds
			// halves to even, so 0.125 * 100 = 12.5 becomes 12.
			tReq.Amount = Convert.ToInt64(payment.Amount.Value * 100);
			tReq.TipAmount = null;
			tReq.CurrencyCode = payment.Amount.Currency;
			// The payment title travels as OriginReferenceNum.
			tReq.OriginReferenceNum = payment.Title;

			return JsonConvert.SerializeObject(tReq);
		}

		/// <summary>
		/// Builds the cancel request, TransactionType 2 with CancelMode "0". The payment app does
		/// no printing, and no amount or client contact is set; OriginTransactionID names the
		/// transaction being cancelled.
		/// </summary>
		private static string CreateCancelRequest(Core.Models.Payment payment, string _transactionId, string transactionToCancel)
		{
			var tReq = new TransactionRequestJson()
			{
				TransactionID = _transactionId,
				PrintByPaymentApp = false,
				TipCollect = false,
				CancelMode = "0",
				TransactionType = 2
			};

			var mainActivity = ApplicationModel.Platform.CurrentActivity;
			tReq.RedirectInfo = new RedirectInfo()
			{
				PackageName = "com.globalpayments.smartconnect.dev",
				Clazz = mainActivity?.GetType().FullName ?? "Unknown"
			};

			tReq.PreferableReceiptType = payment.PreferableReceiptMethods.ToString();
			tReq.TipAmount = null;
			tReq.CurrencyCode = payment.Amount.Currency;
			tReq.OriginReferenceNum = payment.Title;
			tReq.OriginTransactionID = transactionToCancel;

			return JsonConvert.SerializeObject(tReq);
		}

		/// <summary>
		/// Builds the refund request, TransactionType 3 with CancelMode "2". It carries the amount
		/// in minor units as a sale does and the original transaction in OriginTransactionID.
		/// </summary>
		private static string CreateRefundRequest(Core.Models.Payment payment, string _transactionId, string transactionToCancel)
		{
			var tReq = new TransactionRequestJson()
			{
				TransactionID = _transactionId,
				PrintByPaymentApp = false,
				CancelMode = "2",
				TipCollect = false,
				TransactionType = 3
			};

			var mainActivity = ApplicationModel.Platform.CurrentActivity;
			tReq.RedirectInfo = new RedirectInfo()
			{
				PackageName = "com.globalpayments.smartconnect.dev",
				Clazz = mainActivity?.GetType().FullName ?? "Unknown"
			};

			tReq.PreferableReceiptType = payment.PreferableReceiptMethods.ToString();
			// Contact fields are always blank here, whatever payment.Contact holds.
			tReq.ClientInfo = new ClientInfo()
			{
				Contact = new Contact()
				{
					Email = string.Empty,
					Phone = string.Empty
				}
			};
			tReq.Amount = Convert.ToInt64(payment.Amount.Value * 100);
			tReq.TipAmount = null;
			tReq.CurrencyCode = payment.Amount.Currency;
			tReq.OriginReferenceNum = payment.Title;
			tReq.OriginTransactionID = transactionToCancel;

			return JsonConvert.SerializeObject(tReq);
		}

		private static string CreateSettlementRequest(string _transactionId)
		{
			var tReq = new TransactionRequestJson()
			{
				TransactionID = _transactionId,
				PrintByPaymentApp = true,
				TipCollect = false,
				TransactionType = 4
			};

			var mainActivity = ApplicationModel.Platform.CurrentActivity;
			tReq.RedirectInfo = new RedirectInfo()
			{
				PackageName = "com.globalpayments.smartconnect.dev",
				Clazz = mainActivity?.GetType().FullName ?? "Unknown"
			};

			tReq.TipAmount = null;

			return JsonConvert.SerializeObject(tReq);
		}


		/// <summary>
		/// Serializes a RegisterRequestJson, setting ClientID only for a non-empty clientApiId. All
		/// three calls in this class pass no argument, so the default request is always sent.
		/// </summary>
		private static string GenerateRegisterRequest(string clientApiId = null)
		{
			var tReq = new RegisterRequestJson();

			if (!(clientApiId is null) && !string.IsNullOrEmpty(clientApiId))
			{
				tReq.ClientID = clientApiId;
			}

			return JsonConvert.SerializeObject(tReq);
		}
	}
}
