/*
 * Storage contract for Distributor rows. Its only addition is RemoveAndInsertAll over the whole
 * list.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.RealmModels;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
  public interface IDistributorDataAdapter : IBaseDataAdapter<Distributor>
  {
    OperationState RemoveAndInsertAll(List<Distributor> items);
  }
}
