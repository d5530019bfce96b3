/*
 * Positions tab that WarehouseInCreateViewModel opens; it adds nothing to
 * WarehouseDocumentTabViewModel.
 */
namespace MobileHandel.Core.ViewModels.WarehouseIn.WarehouseInFragments
{
    public class WarehouseInPositionViewModel : WarehouseDocumentTabViewModel
    {
    }
}
