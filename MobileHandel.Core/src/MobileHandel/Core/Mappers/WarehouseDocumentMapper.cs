/*
 * Converts warehouse documents and their positions between the web API and the app, along with
 * id-code-name pairs and documents to print. An incoming position can preset the user's quantity
 * to the document quantity. An outgoing position sends that user quantity as both the entered and
 * the final quantity, in the position's unit. A new incoming-warehouse document goes out with id 0
 * and only the positions whose quantity is above 0. None of these methods check for null input, so
 * callers must pass non-null values.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// Warehouse documents between the web API and the app. A warehouse-out position goes back with
    /// the quantity the user gave out; a document made on the device goes with its positions that
    /// have a quantity.
    /// </summary>
    public class WarehouseDocumentMapper : IWarehouseDocumentMapper
    {
        /// <summary>
        /// With setUserQuantity false, the user quantity starts at 0, so a position of 10 shows 10
        /// to give and 0 given.
        /// </summary>
        public WarehouseDocumentItem Map(MHWarehouseDocumentPosition item, bool setUserQuantity = true) => new WarehouseDocumentItem
        {
            Id = item.Id, ProductId = item.ProductId, ProductCode = item.ProductCode, ProductName = item.ProductName, Unit = item.Unit,
            Quantity = item.Quantity, UserQuantity = setUserQuantity ? item.Quantity : 0, AvailableQuantity = item.AvailableQuantity,
            SourceWarehouseId = item.SourceWarehouseId, SourceWarehouseCode = item.SourceWarehouseCode
        };

        /// <summary>
        /// Fills the observable collection item by item in list order; items must not be null.
        /// </summary>
        public MvxObservableCollection<WarehouseDocumentItem> Map(List<MHWarehouseDocumentPosition> items, bool setUserQuantity = true)
        {
            var collection = new MvxObservableCollection<WarehouseDocumentItem>();
            items.ForEach(i => collection.Add(Map(i, setUserQuantity)));
            return collection;
        }

        /// <summary>
        /// The quantity sent is what the user entered, not the original: a position of 10 with 7
        /// entered goes out with Quantity and EnteredQuantity both 7.
        /// </summary>
        public MHWarehouseDocumentPosition Map(WarehouseDocumentItem item) => new MHWarehouseDocumentPosition
        {
            Id = item.Id, ProductId = item.ProductId, ProductCode = item.ProductCode, ProductName = item.ProductName, Unit = item.Unit, EnteredUnit = item.Unit,
            EnteredQuantity = item.UserQuantity, Quantity = item.UserQuantity, AvailableQuantity = item.AvailableQuantity,
            SourceWarehouseId = item.SourceWarehouseId, SourceWarehouseCode = item.SourceWarehouseCode
        };

        public List<MHWarehouseDocumentPosition> Map(List<WarehouseDocumentItem> items) => items.Select(Map).ToList();

        /// <summary>
        /// Each pair is copied as id, code and name.
        /// </summary>
        public List<IdCodeNameModel> Map(List<MHIdCodeName> items) => items.Select(Map).ToList();

        public IdCodeNameModel Map(MHIdCodeName items) => new IdCodeNameModel { Id = items.Id, Code = items.Code, Name = items.Name };

        /// <summary>
        /// Positions go through a lambda so that setUserQuantity takes its default of true. Null
        /// positions give an empty list, and a missing recipient or address leaves those fields
        /// null.
        /// </summary>
        public WarehouseDocumentToPrint Map(MHWarehouseDocument model) => new WarehouseDocumentToPrint
        {
            Id = model.Id, DocumentCode = model.DocumentCode, IssuedDate = model.IssuedDate, OperationDate = model.OperationDate,
            IssuePersonName = model.IssuePersonName, IssuePersonSurname = model.IssuePersonSurname, WarehouseCode = model.WarehouseCode,
            WarehouseName = model.WarehouseName, RecipientName = model.Recipient?.Name, RecipientNip = model.Recipient?.NIP, RecipientStreet = model.Recipient?.Address?.Street,
            RecipientPostCode = model.Recipient?.Address?.PostCode, RecipientCity = model.Recipient?.Address?.City, Positions = (model.Positions ?? new()).Select(p => Map(p)).ToList()
        };

        public List<WarehouseDocumentToPrint> Map(List<MHWarehouseDocument> models) => models.Select(Map).ToList();

        /// <summary>
        /// Quantities of 2, 0 and -1 send only the position with 2; the positions list itself must
        /// be non-null.
        /// </summary>
        public MHWarehouseDocumentIn Map(WarehouseDocumentInModel model) => new MHWarehouseDocumentIn
        {
            Id = 0, HMGuid = model.DocumentGuid, WarehouseId = model.WarehouseId, TaskId = model.TaskId, Description = model.Description,
            OperationDate = model.OperationDate, IssuedDate = model.IssuedDate, Positions = Map(model.Positions.Where(p => p.Quantity > 0).ToList())
        };

        public List<MHWarehouseDocumentIn> Map(List<WarehouseDocumentInModel> model) => model.Select(Map).ToList();

        public MHWarehouseDocumentInPosition Map(WarehouseDocumentInItemModel model) => new MHWarehouseDocumentInPosition
        {
            ProductId = model.ProductId, ProductCode = model.ProductCode, ProductName = model.ProductName, Unit = model.Unit,
            Quantity = model.Quantity, TargetWarehouseId = model.TargetWarehouseId
        };

        /// <summary>
        /// Each position is copied with its target warehouse; the list must be non-null.
        /// </summary>
        public List<MHWarehouseDocumentInPosition> Map(List<WarehouseDocumentInItemModel> model) => model.Select(Map).ToList();
    }
}
