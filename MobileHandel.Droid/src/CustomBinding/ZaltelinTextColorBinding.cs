/*
 * Sets a TextView's text colour from a System.Drawing colour. ToArgb gives the 32-bit ARGB value
 * that Android reads, so Color.Blue arrives as 0xFF0000FF, alpha included.
 */
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// Sets the text colour to the bound colour.
    /// </summary>
    public class ZaltelinTextColorBinding : MvxAndroidTargetBinding<TextView, System.Drawing.Color>
    {
        public ZaltelinTextColorBinding(TextView view) : base(view)
        {
        }

        protected override void SetValueImpl(TextView view, System.Drawing.Color value)
        {
            view.SetTextColor(new Android.Graphics.Color(value.ToArgb()));
        }
    }
}
