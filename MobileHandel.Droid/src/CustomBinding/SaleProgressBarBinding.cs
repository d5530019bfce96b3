using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// Shows the bound percentage of the sale plan, kept within the bar.
    /// </summary>
    public class SaleProgressBarBinding : MvxAndroidTargetBinding<ProgressBar, int>
    {
        public SaleProgressBarBinding(ProgressBar view) : base(view)
        {
        }

        protected override void SetValueImpl(ProgressBar view, int value)
        {
            view.Progress = Math.Clamp(value, 0, view.Max);
        }
    }
}
