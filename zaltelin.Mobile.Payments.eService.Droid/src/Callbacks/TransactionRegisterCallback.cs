/*
 * Adapts the SDK's registration listener to a .NET action. The V2 callback gets a JSON string,
 * which Newtonsoft.Json deserializes into RegisterResultJson before passing it on.
 */
using CN.Nexgo.Smartconnect.Listener;
using CN.Nexgo.Smartconnect.Model;
using zaltelin.Mobile.Payments.eService.Core.Enums;
using zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels;
using Newtonsoft.Json;
using System;

namespace zaltelin.Mobile.Payments.eService.Droid.Callbacks
{
	public class TransactionRegisterCallback : ITransactionRegisterListener.Stub
	{
		private readonly Action<RegisterResultJson> _onRegisterResult;

		public TransactionRegisterCallback(Action<RegisterResultJson> onRegisterResult)
		{
			_onRegisterResult = onRegisterResult;
		}

		/// <summary>
		/// Left empty, so entity-based registration results reach no one and only the V2 JSON path
		/// calls the action.
		/// </summary>
		public override void OnRegisterResult(RegisterResultEntity p0)
		{

		}

		public override void OnRegisterV2Result(string p0)
		{
			// Null or empty payloads, and JSON that deserializes to null such as the literal null,
			// are dropped, so the action never sees null.
			if (string.IsNullOrEmpty(p0))
			{
				return;
			}

			RegisterResultJson r = JsonConvert.DeserializeObject<RegisterResultJson>(p0);
			if (r is null)
			{
				return;
			}

			_onRegisterResult?.Invoke(r);
		}
	}
}
