/*
 * Declares one-way conversion from the local MobilePaymentsHistory model into
 * MHMobilePaymentsHistory, singly or as a list; no reverse mapping is declared here.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IMobilePaymentsHistoryMapper
	{
		MHMobilePaymentsHistory Map(MobilePaymentsHistory paymentHistory);
		List<MHMobilePaymentsHistory> Map(List<MobilePaymentsHistory> paymentsHistories);
	}
}
