/*
 * Android view for the monthly recurrence option. The byDay radio button clears the week-of-month,
 * while the other radio button takes it from a spinner alongside a weekday spinner, a day number
 * and a repeat interval. After inflating and binding, the constructor sets up spinners, text
 * handlers and radio handlers, then loads the TaskModel, so loading goes through those handlers.
 * The week-of-month spinner is offset by one from its list: spinner position p reads list index p
 * + 1, and InitData selects index - 1 when restoring. Both interval fields write the same
 * periodicity, kept within 1..12.
 */
using System.Collections.Generic;
using Acr.UserDialogs;
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using zaltelin.Mobile.Core;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Interfaces.Fragments;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Droid.Views.Scheduler.Fragments;

public partial class MonthlyFragment : FrameLayout, IRecurrenceFragment
{
    private readonly Context context;
    private readonly TaskModel taskModel;
    
    /// <summary>
    /// The lists back the two spinners and must be filled before InitData runs, because InitData
    /// looks up the model's values in them.
    /// </summary>
    private List<WeekOfMonth> weekOfMonthsSpinnerList;
    private List<WeekDays> weekDaysSpinnerList;
    
    private Spinner weekOfMonthsSpinner;
    private Spinner weekDaysSpinner;
    
    private EditText dayNumberEditText;
    private EditText periodicityEditText;
    private EditText periodicitySecondEditText;
    
    private RadioButton workdayRadioButton;
    /// <summary>
    /// This holds None while the byDay option is checked; otherwise it holds the list entry one
    /// past the spinner position.
    /// </summary>
    private MobileHandel.Core.Enums.WeekOfMonth weekOfMonth = MobileHandel.Core.Enums.WeekOfMonth.None;
    private RadioButton byDayRadioButton;
    MobileHandel.Core.Enums.WeekDays weekDays;

    protected int FragmentLayoutId => Resource.Layout.fragment_recurrence_monthly;
    private int dayNumber = 1;
    private int periodicity = 1;
    private int monthNumber = 1;

    public WeekOfMonth WeekOfMonth => weekOfMonth;
    public WeekDays WeekDays => weekDays;
    public int DayNumber => dayNumber;
    public int Periodicity => periodicity;
    public int MonthNumber => monthNumber;

    public MonthlyFragment(Context context, TaskModel taskModel) : base(context)
    {
        // The layout must be inflated before BindViews looks up its child views.
        Inflate(context, FragmentLayoutId, this);
        this.context = context;
        this.taskModel = taskModel;
        BindViews();
        SetupSpinners();
        SetupEditText();
        SetupRadioButtons();
        InitData();
    }

    private void SetupRadioButtons()
    {
        workdayRadioButton.CheckedChange += (s, e) =>
        {
            if (e.IsChecked)
            {
                // Spinner position 0 maps to list index 1; for example, the third spinner entry
                // (position 2) yields weekOfMonthsSpinnerList[3].
                weekOfMonth = weekOfMonthsSpinnerList[weekOfMonthsSpinner.SelectedItemPosition + 1];

                byDayRadioButton.Checked = false;
            }
        };
        
        byDayRadioButton.CheckedChange += (s, e) =>
        {
            if (e.IsChecked)
            {
                weekOfMonth = WeekOfMonth.None;
                workdayRadioButton.Checked = false;
            }
        };
    }

    private void SetupEditText()
    {
        // Only 0 is replaced, by 1; unparsable text keeps the previous day number.
        dayNumberEditText.TextChanged += (s, e) =>
        {
            if (int.TryParse(e.Text.ToString(), out int number))
            {
                if (number == 0)
                {
                    dayNumber = 1;
                    dayNumberEditText.Text = dayNumber.ToString();
                }
                else
                {
                    dayNumber = number;
                }
            }
        };
        
        periodicityEditText.TextChanged += (s, e) =>
        {
            if (int.TryParse(e.Text.ToString(), out int number))
            {
                // Values above 12 are capped: typing 15 stores 12 and rewrites the field, which
                // runs this handler again with 12.
                if (number > 12)
                {
                    periodicity = 12;
                    periodicityEditText.Text = periodicity.ToString();
                }

                else if (number == 0)
                {
                    periodicity = 1;
                    periodicityEditText.Text = periodicity.ToString();
                }
                else
                {
                    periodicity = number;
                }
            }
        };

        // This second field writes the same periodicity as the first, so whichever field changed
        // last decides the value.
        periodicitySecondEditText.TextChanged += (s, e) =>
        {
            if (int.TryParse(e.Text.ToString(), out int number))
            {
                if (number > 12)
                {
                    periodicity = 12;
                    periodicitySecondEditText.Text = periodicity.ToString();
                }
                else if (number == 0)
                {
                    periodicity = 1;
                    periodicitySecondEditText.Text = periodicity.ToString();
                }
                else
                {
                    periodicity = number;
                }
            }
        };
    }

    private void BindViews()
    {
        weekOfMonthsSpinner = (Spinner)FindViewById(2131296291);
        weekDaysSpinner = (Spinner)FindViewById(2131296290);
        
        dayNumberEditText = (EditText)FindViewById(2131296554);
        periodicityEditText = (EditText)FindViewById(2131297068);
        periodicitySecondEditText = (EditText)FindViewById(2131297069);
       
        byDayRadioButton = (RadioButton)FindViewById(2131297180);
        workdayRadioButton = (RadioButton)FindViewById(2131297185);
    }

    private void InitData()
    {
        // Both interval fields start from the model's periodicity, and their text handlers clamp
        // it as they fire.
        periodicityEditText.Text = taskModel.Periodicity.ToString();
        periodicitySecondEditText.Text = taskModel.Periodicity.ToString();
        
        dayNumberEditText.Text = taskModel.DayNumber.ToString();

        // For the weekday spinner, the position equals the list index, unlike the week-of-month
        // spinner.
        weekDaysSpinner.SetSelection(weekDaysSpinnerList.IndexOf(taskModel.WeekDays));

        // The spinner is positioned before the radio button is checked, so the radio handler reads
        // the restored position. A stored value at list index 3 selects position 2, and the
        // handler reads index 3 back.
        if (taskModel.WeekOfMonth != WeekOfMonth.None)
        {
            weekOfMonthsSpinner.SetSelection(weekOfMonthsSpinnerList.IndexOf(taskModel.WeekOfMonth) - 1);
            
            byDayRadioButton.Checked = false;
            workdayRadioButton.Checked = true;
        }
        else
        {
            byDayRadioButton.Checked = true;
            workdayRadioButton.Checked = false;
        }
    }

    private void WeekOfMonthsSpinner_ItemSelected(object s, AdapterView.ItemSelectedEventArgs e)
    {
        // Position 0 is ignored here unless the weekday option is active, so selecting the first
        // spinner entry then takes the first week.
        if (e.Position == 0 && !workdayRadioButton.Checked)
        {
            return;
        }

        // This uses the same offset as the radio handler: spinner position 0 corresponds to list
        // index 1.
        weekOfMonth = weekOfMonthsSpinnerList[e.Position + 1];
    }

    private void WeekDaysSpinner_ItemSelected(object s, AdapterView.ItemSelectedEventArgs e)
    {
        // Positions map directly to list indices for the weekday spinner.
        weekDays = weekDaysSpinnerList[e.Position];
    }
}
