/*
 * Android input filter that keeps an edit field to whole numbers within an inclusive range whose
 * two bounds may come in either order. An edit stays when the resulting text parses and lies in
 * range; otherwise the incoming text is dropped.
 */
using Android.Text;
using Java.Lang;
using System;
using String = Java.Lang.String;

namespace MobileHandel.Droid.Utils
{
    public class InputFilterMinMax : Java.Lang.Object, IInputFilter
    {
        private int min;
        private int max;
        public InputFilterMinMax(int min, int max)
        {
            this.min = min;
            this.max = max;
        }

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            try
            {
                // Builds the text that would result from the edit; a failed parse, such as a lone
                // '-', rejects the input.
                var destText = dest.ToString();
                var inputVal = int.Parse(destText.Substring(0, dstart) + source.ToString().Substring(start, end - start) + destText.Substring(dend));

                // Every intermediate value must already be in range: with bounds 10 and 99, a
                // first keystroke of '1' gives 1 and is refused.
                if (IsInRange(min, max, inputVal))
                {
                    return source;
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex);
            }

            return new String("");
        }

        /// <summary>
        /// Accepts the bounds in either order: IsInRange(10, 1, 5) sees b below a and checks 1
        /// &lt;= 5 &lt;= 10, which holds.
        /// </summary>
        private bool IsInRange(int a, int b, int c)
        {
            return b > a ? c >= a && c <= b : c >= b && c <= a;
        }

    }
}
