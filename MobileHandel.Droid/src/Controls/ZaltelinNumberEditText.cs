/*
 * Numeric EditText that reads range, rounding and sign limits from XML attributes or properties
 * and installs a single ZaltelinNumberFilter built from them. Each limit change rebuilds that
 * filter. Attaching to a window sets up the numeric keypad. OnTextChanged corrects the cursor,
 * replaces an emptied field with "0" when nulls are not allowed, and strips a leading zero. Those
 * corrections assign Text again, which re-enters OnTextChanged, so a flag suppresses the nested
 * call.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;
using zaltelin.Mobile.Core;
using MobileHandel.Core.Interfaces;
using MobileHandel.Droid.Utils;
using MvvmCross;
using System;
using System.Linq;

namespace MobileHandel.Droid.Controls
{
    public class ZaltelinNumberEditText : EditText
    {
        private string TAG { get { return nameof(ZaltelinNumberEditText); } }
        /// <summary>
        /// True only while this control rewrites its own Text, so the nested OnTextChanged returns
        /// at once.
        /// </summary>
        private bool _isSelfCorrection = false;

        #region Constructors

        public ZaltelinNumberEditText(Context context) : base(context)
        {
            Init(null);
        }

        public ZaltelinNumberEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(attrs);
        }

        public ZaltelinNumberEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Init(attrs);
        }

        public ZaltelinNumberEditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Init(attrs);
        }

        #endregion
        /// <summary>
        /// Defaults apply when an attribute is absent or a property is set to null.
        /// </summary>
        protected static decimal DefaultMinValue => -999999999999.990000m;
        private decimal minValue = DefaultMinValue;
        protected static decimal DefaultMaxValue => 999999999999.990000m;
        private decimal maxValue = DefaultMaxValue;
        protected static int DefaultRound => 10;
        private int round = DefaultRound;
        protected static bool DefaultAllowNegative => true;
        private bool allowNegative = DefaultAllowNegative;
        protected static bool DefaultAllowNull => true;
        private bool allowNull = DefaultAllowNull;

        /// <summary>
        /// Setting null restores the default, and the filter is rebuilt only when the stored value
        /// actually changes; the other limits below follow the same pattern.
        /// </summary>
        public decimal? MinValue
        { get => minValue; set { decimal startData = minValue; minValue = value ?? DefaultMinValue; if (startData != minValue) ApplyFilter(); } }

        public decimal? MaxValue
        { get => maxValue; set { decimal startData = maxValue; maxValue = value ?? DefaultMaxValue; if (startData != maxValue) ApplyFilter(); } }

        public int? Round
        { get => round; set { int startData = round; round = value ?? DefaultRound; if (startData != round) ApplyFilter(); } }

        public bool? AllowNegative
        { get => allowNegative; set { bool startData = allowNegative; allowNegative = value ?? DefaultAllowNegative; if (startData != allowNegative) ApplyFilter(); } }

        public bool? AllowNull
        { get => allowNull; set { bool startData = allowNull; allowNull = value ?? DefaultAllowNull; if (startData != allowNull) ApplyFilter(); } }


        #region Attributes Setup

        //Sets control's initial values
        private void Init(IAttributeSet attrs)
        {
            if (Context != null && attrs != null)
            {
                TypedArray ta = null;
                try
                {
                    // XML values are read as floats and cast to decimal, falling back to the
                    // defaults above.
                    ta = Context.ObtainStyledAttributes(attrs, Resource.Styleable.ZaltelinNumberEditText);

                    minValue = (decimal)ta.GetFloat(Resource.Styleable.ZaltelinNumberEditText_minValue_Zaltelin, (float)DefaultMinValue);
                    maxValue = (decimal)ta.GetFloat(Resource.Styleable.ZaltelinNumberEditText_maxValue_Zaltelin, (float)DefaultMaxValue);
                    round = ta.GetInteger(Resource.Styleable.ZaltelinNumberEditText_round_Zaltelin, DefaultRound);
                    allowNegative = ta.GetBoolean(Resource.Styleable.ZaltelinNumberEditText_allowNegative_Zaltelin, DefaultAllowNegative);
                    allowNull = ta.GetBoolean(Resource.Styleable.ZaltelinNumberEditText_allowNull_Zaltelin, DefaultAllowNull);
                }
                catch (Exception ex)
                {
                    Mvx.IoCProvider?.Resolve<ILogService>()?.AddException(ex, TAG);
                }
                finally
                {
                    // Recycle returns the TypedArray to Android, even after a read failure.
                    if (ta != null)
                        ta.Recycle();
                }
            }

            // Runs whether or not attributes were given, so the control always carries a filter.
            ApplyFilter();
        }

        protected override void OnAttachedToWindow()
        {
            // settings for showing numpad
            base.OnAttachedToWindow();
            try
            {
                // Accepts digits, both comma and dot as separators, and minus; SetRawInputType
                // then picks the signed decimal keypad without replacing this listener.
                KeyListener = DigitsKeyListener.GetInstance("0123456789.,-");
                this.SetRawInputType(InputTypes.ClassNumber
                                            | InputTypes.NumberFlagDecimal
                                            | InputTypes.NumberFlagSigned);
            }
            catch (Exception ex)
            {
                Mvx.IoCProvider?.Resolve<ILogService>()?.AddException(ex, TAG);
            }
        }

        #endregion

        #region Methods

        protected override void OnTextChanged(Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
            base.OnTextChanged(text, start, lengthBefore, lengthAfter);
            // Skips the nested call caused by the control's own Text assignments.
            if (_isSelfCorrection || text == null) return;

            try
            {
                // Ogranicznik liczby separatorów
                if (text.Count(c => c == ',' || c == '.') > 1)
                    return;

                string s = text.ToString();

                int currentLength = this.Length();
                int currentSelection = this.SelectionStart;

                // A single character inserted after the start should leave the cursor just after
                // it; e.g. typing at start 3 expects position 4, capped at the text length.
                if (lengthAfter == 1 && lengthBefore == 0 && start > 0)
                {
                    int expectedPos = start + lengthAfter;

                    if (currentSelection != expectedPos)
                    {
                        int fix = Math.Min(expectedPos, currentLength);
                        SetSelection(fix);
                        currentSelection = fix;
                    }
                }

                // When text beginning "0," is pasted or set from position 0 and the cursor sits at
                // 1, between the zero and the comma, it is moved past the separator.
                if (start == 0 && lengthAfter > 1 && s.StartsWith("0,") && currentSelection == 1)
                {
                    SetSelection(2);
                }

                // Length is checked after the early return for two separators, so an emptied field
                // becomes "0" with the cursor after it unless nulls are allowed.
                if (currentLength == 0)
                {
                    if (allowNull)
                        return;

                    _isSelfCorrection = true;
                    Text = "0";
                    SetSelection(1);
                    _isSelfCorrection = false;
                    return;
                }

                // A leading zero followed by a digit is removed; "0," is kept. E.g. "05" with
                // cursor at 2 becomes "5" with cursor at 1.
                if (currentLength > 1 && s.StartsWith('0') && char.IsDigit(s[1]))
                {
                    _isSelfCorrection = true;
                    int cur = this.SelectionStart;
                    Text = s[1..];
                    int newPos = Math.Max(0, cur - 1);
                    newPos = Math.Min(newPos, Text.Length);
                    SetSelection(newPos);
                    _isSelfCorrection = false;
                }
            }
            catch (Exception ex)
            {
                Mvx.IoCProvider?.Resolve<ILogService>()?.AddException(ex, TAG);
                // Clears the flag so a failure during a correction does not block later edits.
                _isSelfCorrection = false;
            }
        }


        // Setting filter number
        private void ApplyFilter()
        {
            // Replaces any previous filters with one built from the current limits.
            SetFilters(new IInputFilter[] { new ZaltelinNumberFilter(minValue, maxValue, round, allowNegative) });
        }

        #endregion
    }
}
