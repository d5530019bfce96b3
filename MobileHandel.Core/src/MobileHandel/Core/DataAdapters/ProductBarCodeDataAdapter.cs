/*
 * Finds bar code rows in the Realm store by exact code, optionally narrowed to one product; both
 * methods return every match as a list, which is empty when none match.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    public class ProductBarCodeDataAdapter : RealmDataAdapter<ProductBarCode>, IProductBarCodeDataAdapter
    {
        public OperationState<List<ProductBarCode>> GetByBarCode(string barCode) => Run(() => Realm.All<ProductBarCode>().Where(b => b.BarCode == barCode).ToList());

        public OperationState<List<ProductBarCode>> GetByProductAndBarCode(int productId, string barCode)
            => Run(() => Realm.All<ProductBarCode>().Where(b => b.ProductId == productId && b.BarCode == barCode).ToList());
    }
}
