using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The positions of the synchronized waybills.</summary>
    public class WaybillPositionDataAdapter : RealmDataAdapter<WaybillPositionModel>, IWaybillPositionDataAdapter
    {
        public OperationState<List<WaybillPositionModel>> GetByWaybillId(int waybillId)
            => Run(() => Realm.All<WaybillModel>().Where(w => w.Id == waybillId).SelectMany(w => w.Positions).ToList());

        public OperationState<List<WaybillPositionModel>> GetByTaskGuid(Guid taskGuid)
            => Run(() => Realm.All<WaybillModel>().SelectMany(w => w.Positions).Where(p => p.TaskGuid == taskGuid).ToList());
    }
}
