using Android.Content;
using Android.Widget;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.Fragments;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Droid.Views.Scheduler.Fragments;

/// <summary>
/// Yearly recurrence view: every N years, on a day number of a month. WeekOfMonth and WeekDays
/// stay None here.
/// </summary>
public class YearlyFragment : FrameLayout, IRecurrenceFragment
{
    private readonly TaskModel taskModel;

    private EditText periodicityEditText;
    private EditText dayNumberEditText;
    private EditText monthNumberEditText;

    protected int FragmentLayoutId => Resource.Layout.fragment_recurrence_yearly;
    private int dayNumber = 1;
    private int periodicity = 1;
    private int monthNumber = 1;

    public WeekOfMonth WeekOfMonth => WeekOfMonth.None;
    public WeekDays WeekDays => WeekDays.None;
    public int DayNumber => dayNumber;
    public int Periodicity => periodicity;
    public int MonthNumber => monthNumber;

    public YearlyFragment(Context context, TaskModel taskModel) : base(context)
    {
        Inflate(context, FragmentLayoutId, this);
        this.taskModel = taskModel;
        periodicityEditText = (EditText)FindViewById(Resource.Id.periodicityEditText);
        dayNumberEditText = (EditText)FindViewById(Resource.Id.dayNumberEditText);
        monthNumberEditText = (EditText)FindViewById(Resource.Id.monthNumberEditText);

        // As on the other panels, 0 becomes 1 and is written back; the month is kept to 1..12.
        periodicityEditText.TextChanged += (s, e) => periodicity = Read(periodicityEditText, e.Text, int.MaxValue, periodicity);
        dayNumberEditText.TextChanged += (s, e) => dayNumber = Read(dayNumberEditText, e.Text, int.MaxValue, dayNumber);
        monthNumberEditText.TextChanged += (s, e) => monthNumber = Read(monthNumberEditText, e.Text, 12, monthNumber);

        periodicityEditText.Text = taskModel.Periodicity.ToString();
        dayNumberEditText.Text = taskModel.DayNumber.ToString();
        monthNumberEditText.Text = taskModel.MonthNumber.ToString();
    }

    /// <summary>The number typed, 0 as 1 and above max as max (both written back); text that does not parse keeps the value.</summary>
    private static int Read(EditText field, string text, int max, int value)
    {
        if (!int.TryParse(text, out int number))
            return value;
        if (number != 0 && number <= max)
            return number;
        var clamped = number == 0 ? 1 : max;
        field.Text = clamped.ToString();
        return clamped;
    }
}
