/*
 * Android view for the daily recurrence option. It inflates its layout and binds a periodicity
 * field and two radio buttons, then attaches change handlers before it loads the TaskModel, so
 * loading goes through the same handlers as user input. WeekOfMonth, DayNumber and MonthNumber are
 * never changed here and stay None, 1 and 1.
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

public class DailyFragment : FrameLayout, IRecurrenceFragment
{
    private readonly TaskModel taskModel;

    private EditText periodicityEditText;

    private RadioButton everyDayRadioButton;
    private RadioButton workDayRadioButton;

    protected int FragmentLayoutId => Resource.Layout.fragment_recurrence_daily;
    private WeekOfMonth weekOfMonth = WeekOfMonth.None;
    private WeekDays weekDays;
    private int dayNumber = 1;
    private int periodicity = 1;
    private int monthNumber = 1;

    public WeekOfMonth WeekOfMonth => weekOfMonth;
    public WeekDays WeekDays => weekDays;
    public int DayNumber => dayNumber;
    public int Periodicity => periodicity;
    public int MonthNumber => monthNumber;

    public DailyFragment(Context context, TaskModel taskModel) : base(context)
    {
        // Inflating into this view has to come before BindViews, because FindViewById searches the
        // inflated children.
        Inflate(context, FragmentLayoutId, this);;
        this.taskModel = taskModel;
        BindViews();
        SetupRadioButton();
        SetupEditText();
        InitData();
    }

    private void InitData()
    {
        // Setting the text fires the TextChanged handler attached in SetupEditText, which copies
        // the model's value into periodicity.
        periodicityEditText.Text = taskModel.Periodicity.ToString();
        
        // Any value other than WorkDays selects the every-day option; the radio handlers set
        // weekDays when the checked state changes.
        if (taskModel.WeekDays == WeekDays.WorkDays)
        {
            workDayRadioButton.Checked = true;
            everyDayRadioButton.Checked = false;
        }
        else
        {
            everyDayRadioButton.Checked = true;
            workDayRadioButton.Checked = false;
        }
    }

    private void SetupEditText()
    {
        periodicityEditText.TextChanged += (s, e) =>
        {
            // Empty or non-numeric text fails to parse and leaves periodicity at its previous
            // value.
            if (int.TryParse(e.Text.ToString(), out int number))
            {
                if (number == 0)
                {
                    periodicity = 1;
                    // Rewriting the text to "1" fires this handler again, and that run takes the
                    // non-zero branch.
                    periodicityEditText.Text = periodicity.ToString();
                }
                else
                {
                    periodicity = number;
                }
            }
        };
    }

    private void SetupRadioButton()
    {
        everyDayRadioButton.CheckedChange += (s, e) =>
        {
            // Unchecking events are ignored; only the newly checked button updates weekDays and
            // clears its partner, so one button stays checked.
            if (e.IsChecked)
            {
                workDayRadioButton.Checked = false;
                weekDays = WeekDays.EveryDay;
            }
        };
        
        workDayRadioButton.CheckedChange += (s, e) =>
        {
            if (e.IsChecked)
            {
                everyDayRadioButton.Checked = false;
                weekDays = WeekDays.WorkDays;
            }
        };

    }

    private void BindViews()
    {
        periodicityEditText = (EditText)FindViewById(2131297068);

        everyDayRadioButton = (RadioButton)FindViewById(2131297182);
        workDayRadioButton = (RadioButton)FindViewById(2131297185);
    }
}
