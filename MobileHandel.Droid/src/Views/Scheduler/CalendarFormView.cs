/*
 * Shows the schedule form and places one of four recurrence panels (daily, weekly, monthly,
 * yearly) into a frame layout, chosen by the view model's selected recurrence type. All four
 * panels are built once in OnCreate around the view model's current task, and the same instances
 * are reused afterwards. The view model drives later changes through two events. One asks the
 * activity to replace the shown panel by id. The other asks it to hand the panel matching the
 * selected type back to the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.OS;
using zaltelin.MvvmCross.Droid.Core.Utils;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.Snackbar;
using MvvmCross.DroidX.RecyclerView;
using MobileHandel.Core;
using MobileHandel.Core.ViewModels.Sales;
using MobileHandel.Core.Models.Sales;
using MobileHandel.Core.Models;
using MobileHandel.Droid.Views.Scheduler.Fragments;
using MobileHandel.Core.ViewModels.Scheduler;
using Syncfusion.Android.Schedule;
using Javax.Security.Auth;
using Android.Gestures;
using System.Diagnostics;

namespace MobileHandel.Droid.Views.Scheduler
{
    [Activity(Label = "@string/ScheduleFormViewLabel",  ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize   )]
    public class CalendarFormView : BaseView<CalendarFormViewModel>
    {
        /// <summary>
        /// Holds at most one recurrence panel at a time. It is null if the layout has no view with
        /// this id, and then panel switching is skipped.
        /// </summary>
        private FrameLayout? recurringPanels;
        private DailyFragment   ? dailyFrag    ;
        private WeeklyFragment  ? weeklyFrag   ;
        private MonthlyFragment ? monthlyFrag  ;
        private YearlyFragment  ? yearlyFrag   ;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.ScheduleForm);

            recurringPanels = (FrameLayout)FindViewById(Resource.Id.recurringPanels);
            // Every panel is created up front, so each switch attaches one of these same objects
            // instead of building a new one.
            dailyFrag   = new DailyFragment  (this,ViewModel.CurrentTask);
            weeklyFrag  = new WeeklyFragment (this,ViewModel.CurrentTask);
            monthlyFrag = new MonthlyFragment(this,ViewModel.CurrentTask);
            yearlyFrag  = new YearlyFragment (this,ViewModel.CurrentTask);

            if (recurringPanels != null)
            {
                // With no selected recurrence type the Id is null, no case matches, and the frame
                // starts empty.
                switch (ViewModel.SelectedRecurrenceType?.Id)
                {
                    case (int)RecurrencePanelType.Daily: recurringPanels.AddView (dailyFrag  ); break;
                    case (int)RecurrencePanelType.Weekly: recurringPanels.AddView (weeklyFrag ); break;
                    case (int)RecurrencePanelType.Monthly      : recurringPanels.AddView   (monthlyFrag);   break;
                    case (int)RecurrencePanelType.Yearly: recurringPanels.AddView (yearlyFrag ); break;
                }
            }

            ViewModel.OnLoadRecurrencePanel += ViewModel_OnLoadRecurrencePanel;
            ViewModel.OnLoadCurrentRecurrencePanel += ViewModel_OnLoadCurrentRecurrencePanel;
        }

        /// <summary>
        /// Gives the view model the panel object for its selected type; for example, Monthly sets
        /// monthlyFrag. An unmatched or null type leaves RecurrenceFragment unchanged.
        /// </summary>
        private void ViewModel_OnLoadCurrentRecurrencePanel()
        {
            switch (ViewModel.SelectedRecurrenceType?.Id)
            {
                case (int)RecurrencePanelType.Daily: ViewModel.RecurrenceFragment = dailyFrag; break;
                case (int)RecurrencePanelType.Weekly: ViewModel.RecurrenceFragment = weeklyFrag; break;
                case (int)RecurrencePanelType.Monthly: ViewModel.RecurrenceFragment = monthlyFrag; break;
                case (int)RecurrencePanelType.Yearly: ViewModel.RecurrenceFragment = yearlyFrag; break;
            }
        }

        /// <summary>
        /// Clears the frame before adding, so an id that matches no case leaves it empty rather
        /// than keeping the old panel.
        /// </summary>
        private void ViewModel_OnLoadRecurrencePanel(int id)
        {
            if (recurringPanels == null)
                return;

            // Android throws when a view that already has a parent is added again, so the current
            // panel must be detached first.
            recurringPanels.RemoveAllViews();

            switch (id)
            {
                case (int)RecurrencePanelType.Daily:
                    recurringPanels.AddView(dailyFrag);
                    break;
                case (int)RecurrencePanelType.Weekly:
                    recurringPanels.AddView(weeklyFrag);
                    break;
                case (int)RecurrencePanelType.Monthly:
                    recurringPanels.AddView(monthlyFrag);
                    break;
                case (int)RecurrencePanelType.Yearly:
                    recurringPanels.AddView(yearlyFrag);
                    break;
            }
        }
    }
}
