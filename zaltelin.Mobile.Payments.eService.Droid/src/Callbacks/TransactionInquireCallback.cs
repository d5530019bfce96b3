/*
 * Passes each non-null InquireResultEntity reported by the SDK's inquire listener to the action
 * given at construction. A null result is dropped, so the action only ever receives an entity.
 */
using CN.Nexgo.Smartconnect.Listener;
using CN.Nexgo.Smartconnect.Model;
using System;

namespace zaltelin.Mobile.Payments.eService.Droid.Callbacks
{
	public class TransactionInquireCallback : IInquireResultListener.Stub
	{
		private readonly Action<InquireResultEntity> _onTransactionInquireResult;

		public TransactionInquireCallback(Action<InquireResultEntity> onTransactionInquireResult)
		{
			_onTransactionInquireResult = onTransactionInquireResult;
		}

		public override void OnInquireResult(InquireResultEntity p0)
		{
			if (p0 is null)
			{
				return;
			}

			_onTransactionInquireResult.Invoke(p0);
		}
	}
}
