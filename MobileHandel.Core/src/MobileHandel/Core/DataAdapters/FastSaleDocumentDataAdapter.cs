/*
 * Lists the fast-sale receipts marked ToSend, removes one by id, and stores a changed receipt.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The fast sales' receipts with their positions.</summary>
    public class FastSaleDocumentDataAdapter : RealmDataAdapter<FastSaleDocument>, IFastSaleDocumentDataAdapter
    {
        public OperationState<List<FastSaleDocument>> GetAllDocumentsToSend()
            => Run(() => Realm.All<FastSaleDocument>().Where(d => d.ToSend).ToList());

        /// <summary>
        /// A missing id removes nothing and still yields true.
        /// </summary>
        public OperationState RemoveDocument(int id)
            => Run(() =>
            {
                var realm = Realm;
                realm.Write(() =>
                {
                    var document = realm.Find<FastSaleDocument>(id);
                    if (document != null)
                        realm.Remove(document);
                });
                return true;
            });

        /// <summary>
        /// Returns the receipt in Model together with the save's IsCorrect and Message; Model is
        /// the object passed in, even when the save failed.
        /// </summary>
        public OperationState<FastSaleDocument> Update(FastSaleDocument fastSaleDocument)
        {
            var state = InsertOrReplace(fastSaleDocument);
            return new OperationState<FastSaleDocument> { IsCorrect = state.IsCorrect, Message = state.Message, Model = fastSaleDocument };
        }
    }
}
