/*
 * Turns the bound colour into a single-colour ColorStateList, so every state of the bar shares it,
 * and applies it as the progress tint. The bar's background track keeps its own colour.
 */
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// Tints the progress with the bound colour.
    /// </summary>
    public class ProgressBarColorBinding : MvxAndroidTargetBinding<ProgressBar, System.Drawing.Color>
    {
        public ProgressBarColorBinding(ProgressBar view) : base(view)
        {
        }

        protected override void SetValueImpl(ProgressBar view, System.Drawing.Color value)
        {
            view.ProgressTintList = Android.Content.Res.ColorStateList.ValueOf(new Android.Graphics.Color(value.ToArgb()));
        }
    }
}
