/*
 * Storage contract for ExceptionLog rows that adds removal of a single entry by its integer id.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IExceptionLogDataAdapter : IBaseDataAdapter<MobileHandel.Core.Models.ObjectModels.ExceptionLog>
    {
        OperationState RemoveExceptionLog(int id);
    }
}
