/*
 * Restricts an Android text field to decimal numbers. For each edit, FilterFormatted builds the
 * text the field would hold after the replacement. It then rejects the edit by returning an empty
 * string, keeps it as typed by returning null, or returns a rewritten insertion. Constructor
 * settings bound the value, the count of decimal digits and whether a minus sign is allowed. The
 * comma is the decimal separator, dots become commas, whitespace is removed, and an exception
 * rejects the edit after logging it.
 */
using Java.Lang;
using System;
using System.Globalization;
using System.Linq;
using MobileHandel.Core.Interfaces;
using MvvmCross;
using Android.Runtime;
using Android.Text;
using Android.Views.InputMethods;

namespace MobileHandel.Droid.Utils;

public class ZaltelinNumberFilter : Java.Lang.Object, Android.Text.IInputFilter
{
    private decimal _min;
    private decimal _max;
    private int _round;
    private bool _allowNegative;
    private string TAG => nameof(ZaltelinNumberFilter);

    /// <summary>
    /// Defaults allow any decimal, two decimal places and no minus; negatives need both
    /// allowNegative and a negative minValue.
    /// </summary>
    public ZaltelinNumberFilter(decimal minValue = decimal.MinValue, decimal maxValue = decimal.MaxValue, int round = 2, bool allowNegative = false)
    {
        _min = minValue;
        _max = maxValue;
        _round = round;
        _allowNegative = allowNegative;
    }

    public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
    {
        try
        {
            var working = string.Empty;
            if (source is not null && source.Length() > 0)
            {
                // start and end are clamped to the source, so out-of-range indices give an empty
                // insertion instead of throwing.
                var safeStart = System.Math.Max(0, start);
                var safeEnd = System.Math.Min(end, source.Length());
                if (safeEnd > safeStart)
                {
                    working = source.ToString().Substring(safeStart, safeEnd - safeStart);
                }
            }

            var containsSpaceChar = working.Any(Char.IsWhiteSpace);
            if (containsSpaceChar)
            {
                working = new string(working.Where(c => !Char.IsWhiteSpace(c)).ToArray());
            }

            working = working.Replace('.', ',');
            // Set when the typed text was rewritten; in that case null would insert the raw
            // characters, so the rewritten text must be returned instead.
            var sourceIsContainsBadCharWhichWeRoundInthestring = (source != null && source.ToString().Contains('.')) || containsSpaceChar;

            var destText = (dest?.ToString() ?? string.Empty);
            // dend and dstart are clamped to the current text so that Remove and Insert stay
            // within range.
            if (dend > destText.Length)
            {
                dend = destText.Length;
            }
            if (dstart > dend)
            {
                dstart = dend;
            }
            dstart = System.Math.Max(0, dstart);
            var result = destText.Remove(dstart, dend - dstart).Insert(dstart, working);

            // Clearing the field is always allowed.
            if (string.IsNullOrEmpty(result))
            {
                return null;
            }

            // A lone minus is accepted so the user can go on to type a negative number.
            if (_allowNegative && _min < 0 && result == "-")
            {
                return null;
            }

            // With zero decimal places any comma is refused.
            if (_round <= 0 && result.Contains(','))
            {
                return new Java.Lang.String(string.Empty);
            }

            if (result.Count(x => x == ',') > 1)
            {
                return new Java.Lang.String(string.Empty);
            }
            else if (result.StartsWith(','))
            {
                // A leading comma gets a zero in front: typing ',' into an empty field inserts
                // '0,'.
                return new Java.Lang.String('0' + working);
            }
            else if (destText == "0" && working == "," && dstart >= 1)
            {
                return sourceIsContainsBadCharWhichWeRoundInthestring ? new Java.Lang.String(",") : null;
            }
            else if (result.LastIndexOf('-') > 0)
            {
                return new Java.Lang.String(string.Empty);
            }
            else if ((!_allowNegative || _min >= 0) && result.Contains('-'))//if we not want negative numbers, we not allow to put - inside string
            {
                return new Java.Lang.String(string.Empty);
            }

            // Example with round 2: '3,14' passes, while '3,141' has three digits after the comma
            // and is refused.
            var indexOfDecimalSepartor = result.IndexOf(',');
            if (indexOfDecimalSepartor != -1)
            {
                if (result[(indexOfDecimalSepartor + 1)..].Length > _round)
                {
                    return new Java.Lang.String(string.Empty);
                }
            }

            // Unfinished inputs such as '0,' or '12,' skip the range check so they can still be
            // completed.
            if (result != "0," && !result.EndsWith(',') && result != "-" && decimal.TryParse(result.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out var mess))
            {
                // Example with max 100: '10' then '100' pass, and a further digit giving '1000' is
                // refused.
                if (mess < _min || mess > _max)
                {
                    return new Java.Lang.String(string.Empty);
                }

                // A negative zero such as '-0' or '-0,0' is refused.
                if (mess == 0 && result.StartsWith('-'))
                {
                    return new Java.Lang.String(string.Empty);
                }
            }

            // When nothing was rewritten, null keeps the typed characters as they are.
            return sourceIsContainsBadCharWhichWeRoundInthestring ? new Java.Lang.String(working) : null;
        }
        catch (System.Exception ex)
        {
            // The failure is logged under the class name, and the edit is dropped by returning an
            // empty string.
            Mvx.IoCProvider?.Resolve<ILogService>()?.AddException(ex, TAG);
            return new Java.Lang.String(string.Empty);
        }
    }
}
