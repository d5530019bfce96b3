using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.PresentationModels;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Receipts
{
    /// <summary>The receipts issued to the visit's contractor on the visit's day; a tapped one opens its details.</summary>
    public class ReciptsVisitOverviewViewModel : BaseViewModel, IMvxViewModel<TaskModel>
    {
        private readonly IReciptDataAdapter reciptDataAdapter;
        private TaskModel visit;
        private List<ReceiptDocumentModel> recipts = new List<ReceiptDocumentModel>();

        public ReciptsVisitOverviewViewModel(IReciptDataAdapter reciptDataAdapter)
        {
            this.reciptDataAdapter = reciptDataAdapter;
            ShowDetailsCommand = new MvxCommand<ReceiptDocumentModel>(recipt => NavigationService.Navigate<ReciptDetailsViewModel, int>(recipt.Id));
        }

        /// <summary>Raised before the list is loaded again, for the view to let go of the rows it shows.</summary>
        public event EventHandler SetUnselectable;

        public List<ReceiptDocumentModel> Recipts
        {
            get => recipts;
            private set { recipts = value; RaisePropertyChanged(); }
        }

        public MvxCommand<ReceiptDocumentModel> ShowDetailsCommand { get; }

        public void Prepare(TaskModel parameter) => visit = parameter;

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            SetUnselectable?.Invoke(this, EventArgs.Empty);
            var day = visit.StartDate.Date;
            Recipts = reciptDataAdapter.GetAllRecipts(0, int.MaxValue, visit.ContractorId, day, day.AddDays(1).AddTicks(-1)).Model ?? new List<ReceiptDocumentModel>();
        }
    }
}
