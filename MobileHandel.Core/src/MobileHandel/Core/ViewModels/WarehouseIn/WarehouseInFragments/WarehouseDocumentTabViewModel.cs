using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.WarehouseIn.WarehouseInFragments
{
    /// <summary>A tab of a warehouse document's screen: it shows and edits the document of its host.</summary>
    public abstract class WarehouseDocumentTabViewModel : BaseViewModel, IMvxViewModel<WarehouseDocumentCreateViewModel>
    {
        public WarehouseDocumentCreateViewModel Host { get; private set; }

        public void Prepare(WarehouseDocumentCreateViewModel parameter) => Host = parameter;
    }
}
