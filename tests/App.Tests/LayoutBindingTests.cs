/*
 * Checks the MvvmCross binding behaviour the screens depend on, against a started app so that its
 * setup's converters and custom target bindings are registered. Each test gets the week-plan
 * screen as its Android context and a container-built CalendarWeekViewModel from
 * StartWithWeekPlanViewModel. Views are bound either one by one through binding description
 * strings or by inflating the week-schedule layout through a binding context. Every assertion
 * reads the view or property right after a change, so the tests expect bindings to update
 * synchronously on the calling thread.
 */
using System.Windows.Input;
using Android.App;
using Android.Widget;
using AppStart;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.ViewModels.Scheduler;
using MobileHandel.Droid;
using MvvmCross;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.ViewModels;

// Each test starts the app, whose container, current screen and console belong to the process, so
// the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    /// <summary>
    /// The layout-binding rules the screens rest on, with the app started as the host program starts
    /// it: its setup's converters and target bindings, its week-plan layout and view model.
    /// </summary>
    public class LayoutBindingTests
    {
        [Fact]
        public void TextFollowsItsSourcePathAndAnEditTextWritesBack()
        {
            var (screen, viewModel) = StartWithWeekPlanViewModel();
            var bindings = new MvxAndroidBindingContext(screen, viewModel);
            var edit = new EditText(screen);
            var label = new TextView(screen);
            var status = new TextView(screen);
            // An EditText bound on Text carries edits back to the source, as the assignment to
            // edit.Text shows.
            bindings.Bind(edit, "Text ScheduleOverlay");
            bindings.Bind(label, "Text MonthAndYear");
            // A nested path whose middle object, CalendarDraft, is null.
            bindings.Bind(status, "Text CalendarDraft.Status");

            viewModel.ScheduleOverlay = "Plan oczekuje";
            Assert.Equal("Plan oczekuje", edit.Text);
            edit.Text = "Plan na styczeń";
            Assert.Equal("Plan na styczeń", viewModel.ScheduleOverlay);

            viewModel.MonthAndYear = "styczeń 2025";
            // A plain TextView's text change does not write back, so the view model keeps its own
            // value.
            label.Text = "luty 2025";
            Assert.Equal("styczeń 2025", viewModel.MonthAndYear);

            // With CalendarDraft still null, the text is empty.
            Assert.Equal("", status.Text);
            viewModel.CalendarDraft = new CalendarModel { Status = RouteDraftStatus.WaitingForApprovement };
            // The enum value appears under its member name.
            Assert.Equal("WaitingForApprovement", status.Text);
        }

        [Fact]
        public void ConvertersApplyByName()
        {
            var (screen, viewModel) = StartWithWeekPlanViewModel();
            var bindings = new MvxAndroidBindingContext(screen, viewModel);
            // The layout's own binding drives the overlay's visibility from the view model: Gone
            // while false, Visible once true.
            var overlay = bindings.BindingInflate(Resource.Layout.view_week_schedule).FindViewById<LinearLayout>(Resource.Id.scheduleOverlay);
            var marker = new TextView(screen);
            // The setup's RequiredToColor converter is selected by name in the binding text.
            bindings.Bind(marker, "BackgroundColor IsSendDraftButtonVisible, Converter=RequiredToColor");

            Assert.Equal(Android.Views.ViewStates.Gone, overlay.Visibility);
            // With false, the background colour is 0; with true, it becomes Red.
            Assert.Equal(0, marker.BackgroundColor);
            viewModel.IsScheduleOverlayVisible = true;
            viewModel.IsSendDraftButtonVisible = true;
            Assert.Equal(Android.Views.ViewStates.Visible, overlay.Visibility);
            Assert.Equal((int)Android.Graphics.Color.Red, marker.BackgroundColor);
        }

        [Fact]
        public void ListRowsFollowAnAddedAndARemovedItem()
        {
            var (screen, _) = StartWithWeekPlanViewModel();
            var first = new TaskModel { TaskType = TaskType.CompanyVisit };
            var second = new TaskModel { TaskType = TaskType.Unloading };
            var tasks = new MvxObservableCollection<TaskModel> { first };
            var taps = new Taps();
            // Rows are built from the view_splash layout; only their count and the tap are
            // checked. ItemClick records what each tap passes.
            var list = new MvxListView(screen, null) { ItemTemplateId = Resource.Layout.view_splash, ItemsSource = tasks, ItemClick = taps };
            Assert.Equal(1, list.ChildCount);

            // Add and Remove on the observable collection each change the row count right away.
            tasks.Add(second);
            Assert.Equal(2, list.ChildCount);
            tasks.Remove(first);
            Assert.Equal(1, list.ChildCount);

            list.GetChildAt(0).PerformClick();
            // Tapping the remaining row passes its item, the second task, to the command.
            Assert.Equal(new object[] { second }, taps);
        }

        [Fact]
        public void RegisteredTargetReceivesItsValue()
        {
            var (screen, viewModel) = StartWithWeekPlanViewModel();
            // The status text is bound through a target binding that the app's setup registers.
            var status = new MvxAndroidBindingContext(screen, viewModel).BindingInflate(Resource.Layout.view_week_schedule).FindViewById<TextView>(Resource.Id.routeStatusText);

            viewModel.RouteDraftStatus = RouteDraftStatus.Accepted;

            // The status appears as its Polish label.
            Assert.Equal("Zaakceptowany", status.Text);
            // The text colour comes from ColorHelper for the status and differs from Unknown's
            // colour, so the colour follows the value.
            Assert.Equal(ColorHelper.GetColorARGB(RouteDraftStatus.Accepted), status.CurrentTextColor);
            Assert.NotEqual(ColorHelper.GetColorARGB(RouteDraftStatus.Unknown), status.CurrentTextColor);
        }

        /// <summary>The started app's week plan screen, and a week-plan view model of its container that no screen shows.</summary>
        private static (Activity Screen, CalendarWeekViewModel ViewModel) StartWithWeekPlanViewModel()
        {
            // Screen index 1 is the week-plan screen and serves only as a context for the views.
            var screen = AndroidStart.Run(null, TextWriter.Null)[1];
            // A new view model built by the container, which no screen shows.
            return (screen, (CalendarWeekViewModel)Mvx.IoCProvider.IoCConstruct(typeof(CalendarWeekViewModel)));
        }

        /// <summary>
        /// A command that records each parameter it executes with. Its CanExecute is true for every
        /// parameter and its CanExecuteChanged event is never raised.
        /// </summary>
        private sealed class Taps : List<object>, ICommand
        {
            public event EventHandler CanExecuteChanged { add { } remove { } }

            public bool CanExecute(object parameter) => true;

            public void Execute(object parameter) => Add(parameter);
        }
    }
}
