/*
 * Declares an asynchronous lookup of a ProductBarCode by its value, with its product.
 */
using MobileHandel.Core.Models.ObjectModels;
using System.Threading.Tasks;

namespace MobileHandel.Core.Interfaces.Services
{
    public interface IProductBarCodeService
    {
        Task<ProductBarCode> GetWithProduct(string barCodeValue);
    }
}
