/*
 * Android input filter that lets an edit field hold only a decimal number within a range, with a
 * set number of fractional digits, an optional limit on characters before the comma and an
 * optional leading minus. FilterFormatted rebuilds the text the edit would produce, turns '.' into
 * ',' and checks the result. Under the input-filter contract, null keeps the edit unchanged, an
 * empty string drops the incoming text and any other value replaces it. isBetweenMinMaxValue
 * parses with the invariant culture after turning ',' back into '.' and applies inclusive bounds.
 */
using Android.Text;
using Java.Lang;
using MvvmCross;
using MobileHandel.Core.Interfaces;
using System;
using System.Globalization;
using System.Linq;
using String = Java.Lang.String;

namespace MobileHandel.Droid.Utils
{
    public class DecimalFilter : Java.Lang.Object, IInputFilter
    {
        /// <summary>
        /// Number of digits allowed after the comma; at 0, the default, any comma is refused unless
        /// the text is pasted into an empty field.
        /// </summary>
        private int round;

        /// <summary>
        /// Maximum number of characters before the comma, counting a leading '-'; null means no
        /// limit.
        /// </summary>
        private int? maxSymbolsBeforeComma;

        /// <summary>
        /// These defaults equal decimal.MinValue and decimal.MaxValue, so by default the range
        /// check only requires a number that parses.
        /// </summary>
        private decimal minValue = -79228162514264337593543950335m;
        private decimal maxValue = 79228162514264337593543950335m;

        /// <summary>
        /// True for the parameterless constructor but false by default in the other one, so new
        /// DecimalFilter() and new DecimalFilter(0, 100) treat negatives differently.
        /// </summary>
        private bool allowNegative = true;

        public DecimalFilter() { }

        public DecimalFilter(decimal minValue = -79228162514264337593543950335m, decimal maxValue = 79228162514264337593543950335m, int round = 0, int? maxSymbolsBeforeComma = null, bool allowNegative = false)
        {
            this.minValue = minValue;
            this.maxValue = maxValue;
            this.round = round;
            this.maxSymbolsBeforeComma = maxSymbolsBeforeComma;
            this.allowNegative = allowNegative;
        }

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            try
            {
                var destChars = dest?.Length() ?? 0;
                var sourceChars = source?.Length() ?? 0;

                // Handles a pure deletion. A deletion that ends at the end of the text falls
                // through to the general checks. A deletion inside the text is kept when what
                // remains is empty or in range; otherwise the deleted characters are returned so
                // they stay. Example with min 100: deleting the '1' of "150" leaves 50, so "1" is
                // returned and the field keeps "150".
                if (sourceChars <= 0)
                {
                    if (destChars <= 0)
                    {
                        return null;
                    }
                    if (destChars != dend)
                    {
                        var beforeDeleteValue = dest.SubSequence(0, dstart);
                        var afterDeleteValue = dest.SubSequence(dend, destChars);

                        var deletedValue = beforeDeleteValue + afterDeleteValue;

                        if (string.IsNullOrEmpty(deletedValue) || isBetweenMinMaxValue(deletedValue, out _))
                        {
                            return null;
                        }

                        return new String(dest.SubSequence(dstart, dend));
                    }
                }

                // True when the field is empty and text is being inserted.
                var valueWasDeleted = destChars == 0 && sourceChars > 0;

                var AllowedByCommaCount = source.Count(x => x == ',') < 2 && source.Count(x => x == '.') < 2;
                var startsWithComma = source.FirstOrDefault().Equals(',') || source.FirstOrDefault().Equals('.');

                // Typing or pasting ".5" into an empty field becomes "0,5".
                if ((valueWasDeleted && AllowedByCommaCount) && startsWithComma)
                {
                    var insertedString = source.ToString();
                    source = new String("0" + insertedString.Replace(".", ","));
                }

                // Example: dest "12" with the cursor at the end (dstart = dend = 2) and source ","
                // gives "12,".
                var result = dest.ToString().Remove(dstart, dend - dstart).Insert(dstart, source.ToString());
                result = result.Replace(".", ",");

                if (result.Count(x => x == ',') > 1)
                {
                    return new String(string.Empty);
                }

                var isDecimalValue = result.Contains(",");
                var symbolPosition = result.LastIndexOf(",");

                if (isDecimalValue)
                {
                    // The digits after the comma number result.Length - symbolPosition - 1. With
                    // round 2, "1,234" (length 5, comma at 1) has 3, which is too many.
                    var cannotInsertDecimalValue = round <= 0 || result.Length - symbolPosition > round + 1;
                    if (cannotInsertDecimalValue)
                    {
                        if (destChars <= 0)
                        {
                            // Only a paste into an empty field is truncated instead of refused.
                            // "3,14159" with round 2 keeps symbolPosition + 3 = 4 characters,
                            // giving "3,14". With round 0 the comma is cut as well, so "3,7"
                            // becomes "3".
                            result = result.Substring(0, symbolPosition + round + (round > 0 ? 1 : 0));

                            return !isBetweenMinMaxValue(result, out _) ? new String(string.Empty) : new String(result);
                        }
                        return new String(string.Empty);
                    }
                }
                var negativSymbolCount = result.Count(x => x == '-');
                if (negativSymbolCount > 0)
                {
                    if (!allowNegative || negativSymbolCount > 1 || !result.StartsWith('-'))
                    {
                        return new String(string.Empty);
                    }
                }

                if (string.IsNullOrEmpty(result))
                {
                    return new String(string.Empty);
                }

                // With a limit of 3, "1234" is refused, but "123,4" passes because its comma sits
                // at index 3.
                if (maxSymbolsBeforeComma != null && (isDecimalValue && symbolPosition > maxSymbolsBeforeComma || (!isDecimalValue && result.Length > maxSymbolsBeforeComma)))
                {
                    return new String(string.Empty);
                }

                // A lone '-' fails to parse but is let through so that a negative number can be
                // started.
                if (!isBetweenMinMaxValue(result, out var resultAsDecimal) && result != "-")
                {
                    return new String(string.Empty);
                }

                // At or above the maximum, a trailing comma is refused: with max 100, "100," is
                // rejected, so no fraction can follow the top value.
                if (resultAsDecimal >= maxValue && result.Contains(",") && result.LastIndexOf(",") == result.Length - 1)
                {
                    return new String(string.Empty);
                }

                // The accepted source is returned with '.' turned into ',', so the field always
                // shows the comma form.
                var temp = source.ToString();

                if (temp.Contains('.'))
                {
                    return new String(temp.Replace('.', ','));
                }

                return source;

            }
            catch (System.Exception ex)
            {
                // Errors are logged through the IoC container, and the incoming text is dropped.
                var logService = Mvx.IoCProvider.Resolve<ILogService>();
                logService.AddException(ex, nameof(DecimalFilter));
            }
            return new String(string.Empty);
        }

        private bool isBetweenMinMaxValue(string value, out decimal result)
        {
            result = default;
            return decimal.TryParse(value.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out result) && result <= maxValue && result >= minValue;

        }
    }
}
