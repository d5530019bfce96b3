using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What the product browser's list tells its screen.</summary>
    public interface IProductListItemListener
    {
        void OnItemClick(Product product);

        void OpenFullSizeImage(byte[] bytes, MH_ProductType type);
    }
}
