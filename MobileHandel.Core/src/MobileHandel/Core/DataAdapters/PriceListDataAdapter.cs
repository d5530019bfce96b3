/*
 * Every lookup goes through Holding, which turns the product and kind into the set of list Ids
 * that hold them and returns those lists in Id order; the getters then pick from that list in
 * memory. Writers use the base InsertOrReplaceWithChildren, except for product elements, which get
 * fresh Ids for themselves and their prices.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>
    /// Price lists with their elements kept apart. A lookup by product (or product kind) takes the
    /// lists that hold it, every list when neither is given, by id: the current one is the first
    /// real price list, the base one the first list, the minimal one that of the lowest price.
    /// </summary>
    public class PriceListDataAdapter : RealmDataAdapter<PriceList>, IPriceListDataAdapter
    {
        /// <summary>
        /// Skips virtual lists and lists of any other type.
        /// </summary>
        public OperationState<PriceList> GetCurrentPriceList(int productId = 0, int kindId = 0, bool withChildren = true)
            => Run(() => Holding(productId, kindId).FirstOrDefault(l => !l.IsVirtual && l.Type == MH_TypeOfPriceList.Price));

        public OperationState<PriceList> GetBasePriceList(int productId = 0, bool withChildren = true) => Run(() => Holding(productId, 0).FirstOrDefault());

        public OperationState<PriceList> GetPriceList(int id, int productId = 0, int kindId = 0, bool withChildren = true)
            => Run(() => Holding(productId, kindId).FirstOrDefault(l => l.Id == id));

        /// <summary>
        /// Lists rank by their lowest Price for productId, and one without a price ranks last
        /// through decimal.MaxValue, e.g. lists priced 9, 7 and none give the 7 one; kindId narrows
        /// the lists but not the prices.
        /// </summary>
        public OperationState<PriceList> GetMinPriceList(int productId = 0, int kindId = 0, bool withChildren = true)
            => Run(() => Holding(productId, kindId)
                .OrderBy(l => Realm.All<Price>().Where(p => p.PriceListId == l.Id && p.ProductId == productId).Select(p => (decimal?)p.Value).Min() ?? decimal.MaxValue)
                .FirstOrDefault());

        public OperationState<List<PriceList>> GetAllPriceListsForContractor(int contractorId, int contractorKindId, bool withChildren = true)
            => Run(() =>
            {
                // A list applies if it names the contractor or the contractor's kind; the HashSet
                // keeps a list named both ways only once.
                var lists = Realm.All<PriceListElement>().Where(e => e.Type == MH_PriceListElementType.Contractor && e.ElementId == contractorId
                    || e.Type == MH_PriceListElementType.ContractorKind && e.ElementId == contractorKindId).Select(e => e.PriceListId).ToHashSet();
                return Realm.All<PriceList>().Where(l => lists.Contains(l.Id)).OrderBy(l => l.Id).ToList();
            });

        public OperationState InsertAllVirtual(List<PriceList> models)
        {
            // The flag is set on the caller's models, so they stay marked after the call.
            models.ForEach(m => m.IsVirtual = true);
            return InsertOrReplaceWithChildren(models);
        }

        public OperationState InsertEmptyPriceLists(List<PriceList> models) => InsertOrReplaceWithChildren(models);

        /// <summary>Stores the product elements with their prices, each under a new id.</summary>
        public OperationState InsertAllProducts(List<PriceListElementExt> models)
            => Run(() =>
            {
                var realm = Realm;
                realm.Write(() =>
                {
                    // Start Ids are read once inside the transaction and counted up in memory,
                    // e.g. starts of 41 and 101 with two models of two prices each give elements
                    // 41 and 42 and prices 101 to 104.
                    int element = NextId<PriceListElementExt>(realm), price = NextId<Price>(realm);
                    foreach (var model in models)
                    {
                        model.Id = element++;
                        model.Prices.ForEach(p => p.Id = price++);
                        realm.Add(model, update: true);
                    }
                });
                return true;
            });

        public OperationState InsertAllContractors(List<PriceListElement> models) => InsertOrReplaceWithChildren(models);

        private List<PriceList> Holding(int productId, int kindId)
        {
            var lists = Realm.All<PriceListElementExt>().Where(e => e.Type == MH_PriceListElementType.Product && e.ElementId == productId
                || e.Type == MH_PriceListElementType.ProductKind && e.ElementId == kindId).Select(e => e.PriceListId).ToHashSet();
            // With both ids 0, every list is taken; otherwise a product on no list gives an empty
            // result, and the getters return null.
            return Realm.All<PriceList>().Where(l => productId == 0 && kindId == 0 || lists.Contains(l.Id)).OrderBy(l => l.Id).ToList();
        }
    }
}
