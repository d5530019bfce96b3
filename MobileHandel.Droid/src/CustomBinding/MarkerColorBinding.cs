/*
 * Paints a TextView marker with a System.Drawing colour converted through ToArgb, so alpha is
 * kept. A colour such as 0x80FF0000 leaves the marker half-transparent red.
 */
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// Fills the marker's background with the bound colour.
    /// </summary>
    public class MarkerColorBinding : MvxAndroidTargetBinding<TextView, System.Drawing.Color>
    {
        public MarkerColorBinding(TextView view) : base(view)
        {
        }

        protected override void SetValueImpl(TextView view, System.Drawing.Color value)
        {
            view.SetBackgroundColor(new Android.Graphics.Color(value.ToArgb()));
        }
    }
}
