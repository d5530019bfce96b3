using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.Filters;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Filters
{
    /// <summary>
    /// Edits a copy of the product list's filter; Apply hands it back marked edited, Clear empties
    /// it, leaving hands back nothing.
    /// </summary>
    public class ProductFilterViewModel : BaseViewModel, IMvxViewModel<ProductFilterModel, ProductFilterModel>, IMvxViewModelResult<ProductFilterModel>
    {
        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public ProductFilterModel Filter { get; private set; }

        public IMvxAsyncCommand ApplyCommand => new MvxAsyncCommand(() =>
        {
            Filter.IsEdited = true;
            return NavigationService.Close(this, Filter);
        });

        public IMvxCommand ClearCommand => new MvxCommand(() =>
        {
            Filter = new ProductFilterModel();
            RaisePropertyChanged(() => Filter);
        });

        public void Prepare(ProductFilterModel parameter)
        {
            Filter = new ProductFilterModel { Code = parameter?.Code, Name = parameter?.Name };
        }
    }
}
