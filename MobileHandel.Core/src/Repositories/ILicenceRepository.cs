using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Interfaces.Repositories;

/// <summary>
/// Synchronous server calls that return licence lists. Main licences and module licences are
/// fetched separately.
/// </summary>
public interface ILicenceRepository
{
    /// <summary>
    ///     Get main license itemization
    /// </summary>
    /// <returns>Main license itemization</returns>
    ResponseResult<List<MHLicence>> GetMainLicences();

    /// <summary>
    ///     Get module licenses
    /// </summary>
    /// <returns>Modules licenses</returns>
    ResponseResult<List<MHLicence>> GetModuleLicences();
}
