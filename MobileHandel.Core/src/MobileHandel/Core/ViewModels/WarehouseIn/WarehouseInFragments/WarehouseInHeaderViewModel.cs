/*
 * Header tab that WarehouseInCreateViewModel opens; it adds nothing to
 * WarehouseDocumentTabViewModel.
 */
namespace MobileHandel.Core.ViewModels.WarehouseIn.WarehouseInFragments
{
    public class WarehouseInHeaderViewModel : WarehouseDocumentTabViewModel
    {
    }
}
