/*
 * Shows one receipt by id. Prepare only stores the id. The receipt is read from the adapter when
 * ShowFragmentsCommand runs, and setting it raises change for the receipt, its positions and its
 * status text.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Receipts
{
    /// <summary>One receipt: its number, contractor, dates, totals, payment and status, and its positions.</summary>
    public class ReciptDetailsViewModel : BaseViewModel, IMvxViewModel<int>
    {
        private readonly IReciptDataAdapter reciptDataAdapter;
        private int reciptId;
        private Recipt recipt;

        public ReciptDetailsViewModel(IReciptDataAdapter reciptDataAdapter)
        {
            this.reciptDataAdapter = reciptDataAdapter;
            // Reads the receipt again on each run; a missing receipt sets it to null, which
            // empties Items and StatusText.
            ShowFragmentsCommand = new MvxCommand(() => Recipt = reciptDataAdapter.GetReciptById(reciptId).Model);
        }

        public Recipt Recipt
        {
            get => recipt;
            private set
            {
                recipt = value;
                RaisePropertyChanged();
                RaisePropertyChanged(nameof(Items));
                RaisePropertyChanged(nameof(StatusText));
            }
        }

        public List<ReciptItem> Items => recipt?.Items;

        /// <summary>
        /// Joins the localized status, found under "documentStatus_" plus the enum's name, with any
        /// sending error. For example, NotSent with error "timeout" reads the text for
        /// "documentStatus_NotSent", then ": timeout". It is empty until a receipt is loaded.
        /// </summary>
        public string StatusText => recipt == null ? string.Empty : ResourceService.GetString("documentStatus_" + recipt.DocumentStatus) + (string.IsNullOrEmpty(recipt.SendingErrorMsg) ? string.Empty : ": " + recipt.SendingErrorMsg);

        /// <summary>Loads the receipt for the pages of its details.</summary>
        public MvxCommand ShowFragmentsCommand { get; }

        public void Prepare(int parameter) => reciptId = parameter;
    }
}
