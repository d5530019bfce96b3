/*
 * Chooses a quantity format string for a given Product.
 */
using MobileHandel.Core.Managers;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces
{
    public interface IQuantityFormatService
    {
        string GetFormat(Product product);
    }
}
