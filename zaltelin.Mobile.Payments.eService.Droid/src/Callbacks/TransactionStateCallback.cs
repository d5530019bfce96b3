/*
 * Turns the SDK's state reply, a JSON string, into a StateResultJson and hands it to the action
 * given at construction. Empty payloads, and JSON that deserializes to null, are ignored, so the
 * action never receives null.
 */
using System;
using CN.Nexgo.Smartconnect.Listener;
using zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels;
using Newtonsoft.Json;

namespace zaltelin.Mobile.Payments.eService.Droid.Callbacks
{
	public class TransactionStateCallback : IStateResultListener.Stub
	{
		private readonly Action<StateResultJson> _onTransactionStateResult;

		public TransactionStateCallback(Action<StateResultJson> onTransactionStateResult)
		{
			_onTransactionStateResult = onTransactionStateResult;
		}

		public override void OnStateResult(string p0)
		{
			if (string.IsNullOrEmpty(p0))
			{
				return;
			}

			StateResultJson r = JsonConvert.DeserializeObject<StateResultJson>(p0);
			if (r is null)
			{
				return;
			}

			_onTransactionStateResult?.Invoke(r);
		}
	}
}
