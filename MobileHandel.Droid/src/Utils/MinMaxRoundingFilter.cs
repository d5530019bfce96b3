using System;
using System.Globalization;
using System.Linq;
using Android.Text;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.ViewModels;
using MvvmCross;
using Java.Lang;
using String = Java.Lang.String;

namespace MobileHandel.Droid.Utils
{
    /// <summary>
    /// Android input filter that keeps a typed decimal within [min, max] and at most _precision
    /// digits after the separator; rejected edits are replaced by an empty string, accepted ones
    /// are kept as typed.
    /// </summary>
    public class MinMaxRoundingFilter : Java.Lang.Object, IInputFilter
    {
        private decimal _min;
        private decimal _max;
        private int _precision;
        
        private ILogService _logService;

        public MinMaxRoundingFilter(decimal min, decimal max, int precision = 2)
        {
            _min = min;
            _max = max;
            _precision = precision;
        }
        private ILogService LogService => _logService ??= Mvx.IoCProvider.Resolve<ILogService>();

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            try
            {
                //Ako je dest prazan i source string je baš jedan zarez/tocka
                //Dopuna se sa 0
                if (dest.Length() == 0 && source.Length() > 0)
                {
                    
                        //Provera da li sadrzi samo jedan zarez
                        int Zarez = source.Count(x => x == ',');
                        if (Zarez < 2)
                        {
                            //Provera da li sadrzi samo jednu tacku
                            int Tacka = source.Count(x => x == '.');
                            if (Tacka < 2)
                            {
                                // A lone leading separator on an empty field becomes "0," or "0."
                                // so the result can still be parsed, e.g. typing "," gives "0,".
                                if (source.First().Equals(',') || source.First().Equals('.'))
                                    return new String("0"+ source);
                            }
                        }
                    
                }

                //Dodaje source na dest na prava mesta tj. na dstart mesto
                var builder = dest.ToString().Remove(dstart, dend - dstart).Insert(dstart, source.ToString());

                //Zamena tačke sa zarezom
                int zarez = builder.Count(x => x == ',');
                int tacka = builder.Count(x => x == '.');
                // The candidate text may hold at most one separator in total, comma or dot;
                // counting happens before the dot is replaced, so "1,2." is rejected here.
                if (zarez + tacka > 1)
                    return new String(string.Empty);

                builder = builder.Replace(".", ",");

                //provera da li je decimala vise od _precision broja
                int lastZarez = builder.LastIndexOf(',');
                // Digits after the separator are Length - lastZarez - 1; with precision 2,
                // "12,345" gives 6 - 2 = 4 > 3 and is rejected.
                if (builder.Contains(',') && builder.Length - lastZarez > _precision + 1)
                    return new String(string.Empty);

                if (string.IsNullOrEmpty(builder))
                    return new String(string.Empty);

                //Brisanje zareza jer c# neće da parsira ako postoji
                builder = builder.TrimEnd(',');

                // The parse reads the comma as the decimal separator whatever the current culture,
                // and a parse failure ends up in the catch, which rejects the edit.
                decimal input = decimal.Parse(builder.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
                bool valid = IsInRange(_min, _max, input);
                // Returning null tells Android to keep the source unchanged.
                if (valid)
                    return null;
            }
            catch (System.Exception e)
            {
                LogService.AddException(e, nameof(MinMaxRoundingFilter));
            }
            return new String(string.Empty);
        }

        /// <summary>
        /// Accepts the bounds in either order, so (10, 0) behaves like (0, 10).
        /// </summary>
        private static bool IsInRange(decimal min, decimal max, decimal input)
        {
            if (max > min)
                return input >= min && input <= max;
            return input >= max && input <= min;
        }
    }
}
