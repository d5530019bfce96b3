using System.Collections.Generic;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What the receipt positions' list tells its screen.</summary>
    public interface IReciptProductListItemListener
    {
        void OnItemClick(ReciptItem reciptItem);

        void ShowOptionsDialogFor(ReciptItem oi, int position);

        /// <summary>The positions after a quantity, price or discount changed or a position went.</summary>
        void ItemsChanged(List<ReciptItem> items);

        void OpenFullSizeImage(byte[] bytes, MH_ProductType type);

        void SetDeliveries(List<ReciptItem> reciptItems);

        void SetQuantities(List<ReciptItem> reciptItems);
    }
}
