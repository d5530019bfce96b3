/*
 * Runs the synchronization of the type Prepare stored, off the UI thread through Task.Run, the
 * first time the view appears. It then shows each step's result in Statuses and StatusText and
 * closes with the service's overall result wrapped in a StructParameter<bool>. IsSynchronizing is
 * true while the run is awaited.
 */
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Synchronization
{
    /// <summary>
    /// The synchronization screen: once on screen it runs the type it was opened with, shows each
    /// step's status and closes, handing back whether every step succeeded.
    /// </summary>
    public class SynchronizationViewModel : BaseViewModel, IMvxViewModel<SyncTypeModel, StructParameter<bool>>, IMvxViewModelResult<StructParameter<bool>>
    {
        private readonly ISynchronizationService synchronizationService;
        private SyncTypeModel syncType;
        private Task synchronization;
        private List<SyncStatus> statuses = new List<SyncStatus>();
        private string statusText = string.Empty;
        private bool isSynchronizing;

        public SynchronizationViewModel(ISynchronizationService synchronizationService)
        {
            this.synchronizationService = synchronizationService;
        }

        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public List<SyncStatus> Statuses
        {
            get => statuses;
            set => SetProperty(ref statuses, value);
        }

        /// <summary>One line per step: its name and "OK" or what failed.</summary>
        public string StatusText
        {
            get => statusText;
            set => SetProperty(ref statusText, value);
        }

        public bool IsSynchronizing
        {
            get => isSynchronizing;
            set => SetProperty(ref isSynchronizing, value);
        }

        public void Prepare(SyncTypeModel parameter) => syncType = parameter;

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // The ??= keeps the running or finished task, so appearing again, for example after
            // coming back to the screen, does not start a second run.
            synchronization ??= Synchronize();
        }

        private async Task Synchronize()
        {
            IsSynchronizing = true;
            StatusText = ResourceService.GetString("synchronization_in_progress");
            var result = await Task.Run(() => synchronizationService.Synchronize(syncType));
            Statuses = result.Model;
            // Take two steps where the first succeeded and the second failed with message m: the
            // text is two lines, the first step's name followed by the OK string, then the second
            // step's name followed by m.
            StatusText = string.Join(Environment.NewLine, result.Model.Select(s => $"{EnumMobileHelper.GetStringResource(s.Parameter)}: {(s.IsSuccess ? ResourceService.GetString("OK") : s.Message)}"));
            IsSynchronizing = false;
            // The result handed back is the service's IsCorrect; it is not recomputed from the
            // steps.
            await NavigationService.Close(this, new StructParameter<bool>(result.IsCorrect));
        }
    }
}
