using MobileHandel.Core.Models.ObjectModels;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Scheduler
{
    /// <summary>
    /// Form for one task of the week plan: it gets the task to edit and hands back the edited
    /// task when it closes. The form's own members come with the scheduler screen.
    /// </summary>
    public class CalendarFormViewModel : BaseViewModel, IMvxViewModel<TaskModel, TaskModel>
    {
        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public void Prepare(TaskModel parameter)
        {
        }
    }
}
