/*
 * Android input filter for a numeric field that rebuilds the text an edit would produce and
 * accepts the edit only when that text passes three checks. It must contain at most one decimal
 * separator, no more fraction digits than the configured precision, and a value between the two
 * bounds, which may be given in either order. An accepted edit comes back as typed, with any dot
 * turned into a comma. A rejected edit returns an empty string, and any exception is logged and
 * also rejects the edit.
 */
using System;
using System.Globalization;
using System.Linq;
using Android.Text;
using Android.Util;
using Java.Lang;
using MobileHandel.Core.Interfaces;
using MvvmCross;
using Char = System.Char;
using String = Java.Lang.String;

namespace MobileHandel.Droid.Utils
{
    public class QuantityRoundingFilter : Java.Lang.Object, IInputFilter
    {
        private readonly decimal _minValue;
        private readonly decimal _maxValue;
        private readonly int _precision;
        private readonly string tag;
        
        private ILogService _logService;
        private ILogService LogService => _logService ??= Mvx.IoCProvider?.Resolve<ILogService>();
        
        public QuantityRoundingFilter(decimal minValue, decimal maxValue, int precision = 4)
        {
            _minValue = minValue;
            _maxValue = maxValue;
            _precision = precision;
            tag = nameof(QuantityRoundingFilter);
        }

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            try
            {
                // Returning null tells Android to keep the edit exactly as typed.
                if (source == null)
                    return source;    
                
                string builder = dest?.ToString().Remove(dstart, dend - dstart).Insert(dstart, source.ToString()) ?? source.ToString();
                builder = builder.Replace(".", ",");
                int zarez = builder.Count(x => x == ',');
                int tacka = builder.Count(x => x == '.');
                // The dots have already been replaced, so every separator is now a comma and text
                // such as "1.2,3" is rejected for holding two.
                if (zarez > 1 || tacka > 1)
                    return new String(string.Empty);
                
                int lastZarez = builder.LastIndexOf(',');
                // Example with precision 4: "1,23456" has length 7 and its comma at index 1,
                // giving 6 > 5, so a fifth fraction digit is refused.
                if (builder.Contains(',') && builder.Length - lastZarez > _precision + 1)
                    return new String(string.Empty);
                
                if (string.IsNullOrEmpty(builder))
                    return new String(string.Empty);
                
                string trimmed = builder.TrimEnd(',');
                // Text that is only a comma trims to empty here and counts as 0 for the range
                // check.
                decimal input = !string.IsNullOrEmpty(trimmed) ? decimal.Parse(trimmed.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture) : 0;
                bool valid = IsInRange(_minValue, _maxValue, input);
                if (valid == false)
                    return new String(string.Empty);

                if (source.Contains('.') || source.Contains(','))
                {
                    var formatted = GetFormatted(source);
                    // When the separator comes first, as when "." is typed into an empty field, a
                    // leading 0 is added so the field shows "0,".
                    if (builder.StartsWith(','))
                        formatted.Insert(0, "0");
                    return formatted;
                }
                return source;
            }
            catch (System.Exception e)
            {
                LogService?.AddException(e, tag);
            }
            return new String(string.Empty);
        }
    
        private static bool IsInRange(decimal min, decimal max, decimal input)
        {
            if (max > min)
                return input >= min && input <= max;
            return input >= max && input <= min;
        }

        private static Java.Lang.StringBuilder GetFormatted(ICharSequence source)
        {
            Java.Lang.StringBuilder builder = new();
            if (source == null)
                return builder;
            
            foreach (char c in source)
            {
                if ('.'.Equals(c))
                    builder.Append(",");
                else
                    builder.Append(c.ToString());
            }

            return builder;
        }
    }
}
