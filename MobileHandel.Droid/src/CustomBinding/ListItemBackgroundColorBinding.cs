/*
 * Converts a System.Drawing colour for Android. ToArgb packs alpha, red, green and blue into the
 * same 32-bit layout that Android colours use, so Color.Red becomes 0xFFFF0000 and transparency is
 * kept.
 */
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// Fills the list item's background with the bound colour.
    /// </summary>
    public class ListItemBackgroundColorBinding : MvxAndroidTargetBinding<LinearLayout, System.Drawing.Color>
    {
        public ListItemBackgroundColorBinding(LinearLayout view) : base(view)
        {
        }

        protected override void SetValueImpl(LinearLayout view, System.Drawing.Color value)
        {
            view.SetBackgroundColor(new Android.Graphics.Color(value.ToArgb()));
        }
    }
}
