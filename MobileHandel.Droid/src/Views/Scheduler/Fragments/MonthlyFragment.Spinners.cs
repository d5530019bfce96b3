using System.Collections.Generic;
using System.Linq;
using Android.Widget;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Helpers;

namespace MobileHandel.Droid.Views.Scheduler.Fragments;

public partial class MonthlyFragment
{
    /// <summary>
    /// The weeks of the month are offered from the first to the last (None, the list's first
    /// entry, is the "by day" choice and has no spinner entry); the weekdays from Monday to Sunday.
    /// </summary>
    private void SetupSpinners()
    {
        weekOfMonthsSpinnerList = new List<WeekOfMonth> { WeekOfMonth.None, WeekOfMonth.First, WeekOfMonth.Second, WeekOfMonth.Third, WeekOfMonth.Fourth, WeekOfMonth.Last };
        weekDaysSpinnerList = new List<WeekDays> { WeekDays.Monday, WeekDays.Tuesday, WeekDays.Wednesday, WeekDays.Thursday, WeekDays.Friday, WeekDays.Saturday, WeekDays.Sunday };

        weekOfMonthsSpinner.Adapter = new ArrayAdapter<string>(context, Android.Resource.Layout.SimpleSpinnerItem,
            weekOfMonthsSpinnerList.Skip(1).Select(w => EnumMobileHelper.GetStringResource(w)).ToList());
        weekDaysSpinner.Adapter = new ArrayAdapter<string>(context, Android.Resource.Layout.SimpleSpinnerItem,
            weekDaysSpinnerList.Select(d => EnumMobileHelper.GetStringResource(d)).ToList());

        weekOfMonthsSpinner.ItemSelected += WeekOfMonthsSpinner_ItemSelected;
        weekDaysSpinner.ItemSelected += WeekDaysSpinner_ItemSelected;
    }
}
