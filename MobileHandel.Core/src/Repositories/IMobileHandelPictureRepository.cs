using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Interfaces.Repositories;

/// <summary>
/// The byte array itself is nullable, so a successful result can still carry no photo.
/// </summary>
public interface IMobileHandelPictureRepository
{
    /// <summary>
    /// Download photos from action
    /// </summary>
    /// <param name="imageGuid">Photo's guid</param>
    /// <returns>List of pictures from action</returns>
    Task<ResponseResult<byte[]?>> DownloadPictureForAction(Guid imageGuid);
}
