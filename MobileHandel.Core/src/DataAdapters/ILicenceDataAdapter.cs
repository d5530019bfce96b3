/*
 * Storage contract for LicenceExpirationInformation. Its one lookup takes the user id, module,
 * guid string, day count and creation time together.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface ILicenceDataAdapter : IBaseDataAdapter<LicenceExpirationInformation>
    {
        OperationState<LicenceExpirationInformation> Get(int userId, string module, string guid, int days, DateTime createdAt);
    }
}
