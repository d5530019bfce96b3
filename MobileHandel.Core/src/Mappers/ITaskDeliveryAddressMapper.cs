/*
 * Declares two-way conversion between MHTaskDeliveryAddress and TaskDeliveryAddress, for single
 * addresses and for lists. The argument's type chooses which Map overload runs.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface ITaskDeliveryAddressMapper
{
    TaskDeliveryAddress Map(MHTaskDeliveryAddress address);

    List<TaskDeliveryAddress> Map(List<MHTaskDeliveryAddress> addresses);

    MHTaskDeliveryAddress Map(TaskDeliveryAddress address);

    List<MHTaskDeliveryAddress> Map(List<TaskDeliveryAddress> addresses);
}
