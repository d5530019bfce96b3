using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Receipts
{
    /// <summary>
    /// The receipt before payment: its positions (one tab) or its details and totals (the other);
    /// next verifies its quantities with the back office and goes on to its payment.
    /// </summary>
    public class ReciptSummaryViewModel : BaseViewModel, IMvxViewModel<Recipt>
    {
        private readonly IReciptService reciptService;
        private bool visibleBasic;

        public ReciptSummaryViewModel(IReciptService reciptService)
        {
            this.reciptService = reciptService;
            NextCommand = new MvxAsyncCommand(Next);
        }

        public Recipt Recipt { get; private set; }

        public List<ReciptItem> Items => Recipt?.Items;

        /// <summary>True while the positions' tab is chosen, false on the details' tab.</summary>
        public bool VisibleBasic
        {
            get => visibleBasic;
            set { visibleBasic = value; RaisePropertyChanged(); RaisePropertyChanged(nameof(VisibleDetails)); }
        }

        public bool VisibleDetails => !visibleBasic;

        public string Comment
        {
            get => Recipt?.Comment;
            set => Recipt.Comment = value;
        }

        public MvxAsyncCommand NextCommand { get; }

        public void Prepare(Recipt parameter)
        {
            Recipt = parameter;
        }

        private async Task Next()
        {
            if (await reciptService.VerifyQuantites(Recipt))
                await NavigationService.Navigate<ReciptPaymentViewModel, Recipt>(Recipt);
        }
    }
}
