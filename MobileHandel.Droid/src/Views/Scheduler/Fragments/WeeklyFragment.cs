/*
 * Android view for the weekly recurrence option: a repeat interval field plus seven day checkboxes
 * whose states are combined into a WeekDays bit set. The constructor attaches handlers before
 * InitData, so loading the TaskModel goes through them. Each day flag present in the model checks
 * its box, and each checked box ORs its flag into weekDays. WeekOfMonth is always None, and
 * DayNumber and MonthNumber stay at 1.
 */
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.Fragments;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Droid.Views.Scheduler.Fragments;

public class WeeklyFragment : FrameLayout, IRecurrenceFragment
{
    private readonly TaskModel taskModel;

    protected int FragmentLayoutId => Resource.Layout.fragment_recurrence_weekly;

    /// <summary>
    /// These fields are readonly and keep the value 1, which is exposed through DayNumber and
    /// MonthNumber.
    /// </summary>
    private readonly int dayNumber = 1;
    private int periodicity = 1;
    private readonly int monthNumber = 1;

    private EditText periodicityEditText;

    private CheckBox mondayCheckBox;
    private CheckBox tuesdayCheckBox;
    private CheckBox wednesdayCheckBox;
    private CheckBox thursdayCheckBox;
    private CheckBox fridayCheckBox;
    private CheckBox saturdayCheckBox;
    private CheckBox sundayCheckBox;

    /// <summary>
    /// This is the bit set of checked days; it starts empty and is changed only by the checkbox
    /// handlers.
    /// </summary>
    private WeekDays weekDays = WeekDays.None;

    public WeekOfMonth WeekOfMonth => WeekOfMonth.None;
    public WeekDays WeekDays => weekDays;
    public int DayNumber => dayNumber;
    public int Periodicity => periodicity;
    public int MonthNumber => monthNumber;

    public WeeklyFragment(Context context, TaskModel taskModel) : base(context)
    {
        this.taskModel = taskModel;
        // The layout has to be inflated before BindViews looks up its child views.
        Inflate(context, FragmentLayoutId, this);
        BindViews();
        SetupCheckBoxes();
        SetupEditText();
        InitData();
    }

    private void InitData()
    {
        // Setting the text runs the TextChanged handler, which copies the model's value into
        // periodicity.
        periodicityEditText.Text = taskModel.Periodicity.ToString();
        
        // Boxes are only checked here, never unchecked. For a model with Monday | Friday, the
        // Monday and Friday handlers run and weekDays becomes Monday | Friday.
        if (taskModel.WeekDays.HasFlag(WeekDays.Monday))
        {
            mondayCheckBox.Checked = true;
        }
        
        if (taskModel.WeekDays.HasFlag(WeekDays.Tuesday))
        {
            tuesdayCheckBox.Checked = true;
        }
        
        if (taskModel.WeekDays.HasFlag(WeekDays.Wednesday))
        {
            wednesdayCheckBox.Checked = true;
        }
        
        if (taskModel.WeekDays.HasFlag(WeekDays.Thursday))
        {
            thursdayCheckBox.Checked = true;
        }
        
        if (taskModel.WeekDays.HasFlag(WeekDays.Friday))
        {
            fridayCheckBox.Checked = true;
        }
        
        if (taskModel.WeekDays.HasFlag(WeekDays.Saturday))
        {
            saturdayCheckBox.Checked = true;
        }
        
        if (taskModel.WeekDays.HasFlag(WeekDays.Sunday))
        {
            sundayCheckBox.Checked = true;
        }
    }

    private void SetupEditText()
    {
        periodicityEditText.TextChanged += (s, e) =>
        {
            // Unparsable text leaves periodicity unchanged, and 0 becomes 1; unlike the monthly
            // view, no upper cap is applied.
            if (int.TryParse(e.Text.ToString(), out int number))
            {
                if (number == 0)
                {
                    periodicity = 1;
                    // Rewriting the text to "1" runs this handler once more, and that run takes
                    // the non-zero branch.
                    periodicityEditText.Text = periodicity.ToString();
                }
                else
                {
                    periodicity = number;
                }
            }
        };
    }
    private void SetupCheckBoxes()
    {
        // Each handler sets its day's bit on check and clears it on uncheck without touching the
        // other days. For example, unchecking Monday from Monday | Friday leaves Friday.
        mondayCheckBox.CheckedChange += (s, e) =>
        {
            if (e.IsChecked)
            {
                weekDays |= WeekDays.Monday;
            }
            else
            {
                weekDays &= ~WeekDays.Monday;
            }
        };
        
        tuesdayCheckBox.CheckedChange += (s, e) =>
        {
            if (e.IsChecked)
            {
                weekDays |= WeekDays.Tuesday;
            }
            else
            {
                weekDays &= ~WeekDays.Tuesday;
            }
        };
        
        wednesdayCheckBox.CheckedChange += (s, e) =>
        {
            if (e.IsChecked)
            {
                weekDays |= WeekDays.Wednesday;
            }
            else
            {
                weekDays &= ~WeekDays.Wednesday;
            }
        };
        
        thursdayCheckBox.CheckedChange += (s, e) =>
        {
            if (e.IsChecked)
            {
                weekDays |= WeekDays.Thursday;
            }
            else
            {
                weekDays &= ~WeekDays.Thursday;
            }
        };
        
        fridayCheckBox.CheckedChange += (s, e) =>
        {
            if (e.IsChecked)
            {
                weekDays |= WeekDays.Friday;
            }
            else
            {
                weekDays &= ~WeekDays.Friday;
            }
        };
        
        saturdayCheckBox.CheckedChange += (s, e) =>
        {
            if (e.IsChecked)
            {
                weekDays |= WeekDays.Saturday;
            }
            else
            {
                weekDays &= ~WeekDays.Saturday;
            }
        };
        
        sundayCheckBox.CheckedChange += (s, e) =>
        {
            if (e.IsChecked)
            {
                weekDays |= WeekDays.Sunday;
            }
            else
            {
                weekDays &= ~WeekDays.Sunday;
            }
        };

    }

    private void BindViews()
    {
        periodicityEditText = (EditText)FindViewById(2131297068);
        
        mondayCheckBox = (CheckBox)FindViewById(2131296479);
        tuesdayCheckBox = (CheckBox)FindViewById(2131296483);
        wednesdayCheckBox = (CheckBox)FindViewById(2131296484);
        thursdayCheckBox = (CheckBox)FindViewById(2131296482);
        fridayCheckBox = (CheckBox)FindViewById(2131296478);
        saturdayCheckBox = (CheckBox)FindViewById(2131296480);
        sundayCheckBox = (CheckBox)FindViewById(2131296481);
    }
}
