/*
 * Builds spinner option lists for sorting: one for sort direction and one each for product,
 * document and contractor columns. Each is an MvxObservableCollection of SpinnerItem wrapping the
 * relevant enum.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.Menus;
using MvvmCross.ViewModels;


namespace MobileHandel.Core.Interfaces
{
    public interface ISpinnerItemService
    {
        MvxObservableCollection<SpinnerItem<SortDirection>> GetSortDirections();
        MvxObservableCollection<SpinnerItem<ProductOrderBy>> GetProductColumnsOrder();
        MvxObservableCollection<SpinnerItem<DocumentOrderBy>> GetDocumentColumnsOrder();
        MvxObservableCollection<SpinnerItem<ContractorOrderBy>> GetContractorColumnsOrder();
    }
}
