/*
 * Declares one-way conversion from MHMessageDelivery to MessageDelivery, for a single message or a
 * list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.Messages;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IMessagesMapper
	{
		List<MessageDelivery> Map(List<MHMessageDelivery> mHMessages);
		MessageDelivery Map(MHMessageDelivery mHMessage);
	}
}
