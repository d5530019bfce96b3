using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models.PresentationModels;
using MvvmCross;
using MvvmCross.Commands;

namespace MobileHandel.Core.ViewModels.Receipts
{
    /// <summary>
    /// The receipts, newest first, found by the searched number or contractor, with how many there
    /// are and what they come to; a tapped one opens its details.
    /// </summary>
    public class ReciptsViewModel : BaseViewModel
    {
        private const int PageSize = 1000;
        private readonly IReciptDataAdapter reciptDataAdapter;
        private IKeyboardService keyboardService;
        private List<ReceiptDocumentModel> recipts = new List<ReceiptDocumentModel>();
        private string summary;

        public ReciptsViewModel(IReciptDataAdapter reciptDataAdapter)
        {
            this.reciptDataAdapter = reciptDataAdapter;
            ShowDetailsCommand = new MvxCommand<ReceiptDocumentModel>(recipt => NavigationService.Navigate<ReciptDetailsViewModel, int>(recipt.Id));
        }

        /// <summary>Raised before the list is loaded again, for the view to let go of the rows it shows.</summary>
        public event EventHandler SetUnselectable;

        public IKeyboardService KeyboardService => keyboardService ?? (keyboardService = Mvx.IoCProvider.Resolve<IKeyboardService>());

        public string SearchText { get; set; }

        public List<ReceiptDocumentModel> Recipts
        {
            get => recipts;
            private set { recipts = value; RaisePropertyChanged(); }
        }

        public string Summary
        {
            get => summary;
            private set { summary = value; RaisePropertyChanged(); }
        }

        public MvxCommand<ReceiptDocumentModel> ShowDetailsCommand { get; }

        public override async Task Initialize()
        {
            await base.Initialize();
            LoadList();
            UpdateSummary();
        }

        public void LoadList()
        {
            SetUnselectable?.Invoke(this, EventArgs.Empty);
            Recipts = reciptDataAdapter.GetReciptsAndFastSale(0, PageSize, SearchText, null).Model ?? new List<ReceiptDocumentModel>();
        }

        public void UpdateSummary()
        {
            var sums = reciptDataAdapter.GetAllReciptsSums(SearchText, null).Model;
            Summary = sums == null ? string.Empty : string.Format(ResourceService.GetString("reciptsSummary"), sums.OrderCount, sums.SumGross);
        }
    }
}
