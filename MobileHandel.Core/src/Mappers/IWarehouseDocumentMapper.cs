/*
 * Declares warehouse document conversions. Positions map both ways, MHIdCodeName maps to
 * IdCodeNameModel and MHWarehouseDocument maps to WarehouseDocumentToPrint. Inbound document
 * models and their positions map into their MH types. Every overload is named Map and is chosen by
 * argument type.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
    public interface IWarehouseDocumentMapper
    {
        /// <summary>
        /// The default of true applies when the call goes through this interface. An
        /// implementation's own default is used only when the call is made through the class type.
        /// </summary>
        WarehouseDocumentItem Map(MHWarehouseDocumentPosition item, bool setUserQuantity = true);

        /// <summary>
        /// The result is an MvxObservableCollection rather than a List, so it can be bound directly
        /// and can raise change notifications.
        /// </summary>
        MvxObservableCollection<WarehouseDocumentItem>
            Map(List<MHWarehouseDocumentPosition> items, bool setUserQuantity = true);

        MHWarehouseDocumentPosition Map(WarehouseDocumentItem item);

        List<MHWarehouseDocumentPosition> Map(List<WarehouseDocumentItem> items);

        List<IdCodeNameModel> Map(List<MHIdCodeName> items);
        IdCodeNameModel Map(MHIdCodeName items);
        WarehouseDocumentToPrint Map(MHWarehouseDocument model);
        List<WarehouseDocumentToPrint> Map(List<MHWarehouseDocument> models);

        public MHWarehouseDocumentIn Map(WarehouseDocumentInModel model);
        public List<MHWarehouseDocumentIn> Map(List<WarehouseDocumentInModel> model);
        public MHWarehouseDocumentInPosition Map(WarehouseDocumentInItemModel model);

        public List<MHWarehouseDocumentInPosition> Map(List<WarehouseDocumentInItemModel> model);
    }
}
