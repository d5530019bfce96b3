/*
 * Declares price calculation for document positions. It is generic over subtypes of
 * BaseDocumentItemModel, so one service can serve several document item models. The isGross flag
 * selects between gross and net. A list can be recalculated for a new price list id, price type
 * and contractor, and freebie positions can be rebuilt from a whole BaseDocumentModel.
 */
using System.Collections.Generic;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Managers;
using MobileHandel.Core.Models.PresentationModels;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System.Collections.Concurrent;
using static MobileHandel.Core.Managers.SystemManager;


namespace MobileHandel.Core.Interfaces
{
    public interface IPositionValueService
    {
        List<T> CalculateAllPrices<T>(List<T> positions, bool isGross) where T : BaseDocumentItemModel;

        /// <summary>
        /// verifyGratis defaults to false in both directions, so the gratis check applies only when
        /// a caller passes true.
        /// </summary>
        void CalculatePricesFromGross<T>(T position, bool isGross, bool verifyGratis = false) where T : BaseDocumentItemModel;

        void CalculatePricesFromNet<T>(T position, bool isGross, bool verifyGratis = false) where T : BaseDocumentItemModel;

        void CalculateAllPricesOnPositon<T>(T position, bool isGross = false) where T : BaseDocumentItemModel;

        /// <summary>
        /// Returns List&lt;T&gt;, so callers should keep the returned list instead of assuming the
        /// passed one was changed in place.
        /// </summary>
        List<T> RecalculatePricesAfterPriceListChange<T>(
            List<T> positions,
            int priceListId,
            bool isGross,
            MH_PriceType priceType,
            Contractor contractor) where T : BaseDocumentItemModel;
        /// <summary>
        /// A generic overload returns items typed J built from a document T. The other overload
        /// returns ProductGridRowModel rows and takes the gross or net display choice as
        /// showGrossPrices.
        /// </summary>
        List<J> RecalculateFreebies<T, J>(
            T document)  where T : BaseDocumentModel where J : BaseDocumentItemModel;

        List<ProductGridRowModel> RecalculateFreebies(BaseDocumentModel document, bool showGrossPrices);
    }
}
