using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Waybills;

namespace MobileHandel.Core.Interfaces.Services
{
    /// <summary>
    /// Interfejs serwisu odpowiedzialnego za rozstrzyganie waybill przypiętego do zadania warehouse-in/task-details
    /// </summary>
    public interface IWaybillMobileService
    {
        /// <summary>
        /// Metoda służy do rozstrzygnięcia waybill przypiętego do zadania.
        /// Metoda korzysta z relacji waybill - waybill-reservation w bazie danych mobilnej.
        /// </summary>
        /// <param name="task">Zadanie mobilne</param>
        OperationState<WaybillTaskResolutionModel> ResolveForTask(TaskModel task);

        /// <summary>
        /// Metoda służy do rozstrzygnięcia waybill przypiętego do zadania in task-details w kontekście dodawania dokumentu rozchodu
        /// </summary>
        /// <param name="task">Zadanie mobilne</param>
        OperationState<WaybillWarehouseDocumentSourceModel> ResolveWarehouseDocumentSource(TaskModel task);
    }
}
