/*
 * Storage contract for LogoImage rows keyed by company id. It offers a single read and a removal
 * of all rows for that company.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface ILogoImageDataAdapter : IBaseDataAdapter<LogoImage>
    {
        OperationState<LogoImage> GetByCompanyId(int companyId);
        OperationState RemoveAllByCompanyId(int companyId);
    }
}
