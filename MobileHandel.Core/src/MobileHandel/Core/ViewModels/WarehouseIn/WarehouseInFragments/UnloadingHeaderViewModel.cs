/*
 * Header tab that UnloadingCreateViewModel opens; it adds nothing to
 * WarehouseDocumentTabViewModel.
 */
namespace MobileHandel.Core.ViewModels.WarehouseIn.WarehouseInFragments
{
    public class UnloadingHeaderViewModel : WarehouseDocumentTabViewModel
    {
    }
}
