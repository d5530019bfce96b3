/*
 * Receives transaction outcomes from the SDK as JSON, deserializes them into TransactionResultJson
 * and raises OnTransactionComplete. EServicePaymentsService keeps one instance and passes it to
 * every TransactionRequestV2 call, so sale, cancel and refund results all arrive through this
 * event.
 */
using CN.Nexgo.Smartconnect.Listener;
using CN.Nexgo.Smartconnect.Model;
using zaltelin.Mobile.Payments.eService.Core.Enums;
using zaltelin.Mobile.Payments.eService.Core.Events;
using zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels;
using zaltelin.Mobile.Payments.eService.Droid.Interfaces.Callbacks;
using Newtonsoft.Json;

namespace zaltelin.Mobile.Payments.eService.Droid.Callbacks
{
	public class TransactionResultCallback : ITransactionResultListener.Stub, ITransactionResultCallback
	{
		public event TransactionCompleteDelegate OnTransactionComplete;

		/// <summary>
		/// Left empty: subscribers are reached only through the V2 JSON callback below.
		/// </summary>
		public override void OnTransactionResult(TransactionResultEntity p0)
		{

		}

		public override void OnTransactionV2Result(string p0)
		{
			if (string.IsNullOrEmpty(p0)) 
			{
				return;
			}

			TransactionResultJson r = JsonConvert.DeserializeObject<TransactionResultJson>(p0);
			if (r is null)
			{
				return;
			}

			// With no subscribers attached, the parsed result is discarded.
			OnTransactionComplete?.Invoke(r);
		}
	}
}
