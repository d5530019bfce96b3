/*
 * Converts delivery and contractor addresses between the local DeliveryAddress and
 * ContractorAddress models and their MH view models. Each type maps in both directions, with
 * single and list overloads told apart only by parameter type. It also formats any IAddress as
 * text.
 */
using MobileHandel.Core.Interfaces.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;
using System.Net.WebSockets;
using MH = zaltelin.WebAPI.Interface.MobileHandel;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IAddressMapper
{
    DeliveryAddress Map(
        MH.ViewModels.MHDeliveryAddress deliveryAddress
        );

    List<DeliveryAddress> Map(
        List<MH.ViewModels.MHDeliveryAddress> modelsList);

    MH.ViewModels.MHDeliveryAddress Map(
        DeliveryAddress deliveryAddress);

    List<MH.ViewModels.MHDeliveryAddress> Map(
        List<DeliveryAddress> modelsList);
    
    ContractorAddress Map(MH.ViewModels.MHContractorAddress address);
    List<ContractorAddress> Map(List<MH.ViewModels.MHContractorAddress> modelsList);

    MH.ViewModels.MHContractorAddress Map(ContractorAddress address);
    List<MH.ViewModels.MHContractorAddress> Map(List<ContractorAddress> modelsList);
    
    /// <summary>
    /// Formats a whole address as one string, on a single line by default or across lines when
    /// multiline is true; GetPostCodeAndCity and GetFullStreet return narrower pieces.
    /// </summary>
    string GetFullAddress(IAddress address, bool multiline = false);
    string GetPostCodeAndCity(IAddress address);
    string GetFullStreet(IAddress address);
}
