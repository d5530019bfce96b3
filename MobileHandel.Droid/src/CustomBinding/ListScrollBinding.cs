/*
 * When the bound integer changes, the list animates to that adapter position through
 * SmoothScrollToPosition instead of jumping there. The value is passed on as given.
 */
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// Scrolls the list to the bound position.
    /// </summary>
    public class ListScrollBinding : MvxAndroidTargetBinding<MvvmCross.Platforms.Android.Binding.Views.MvxListView, int>
    {
        public ListScrollBinding(MvvmCross.Platforms.Android.Binding.Views.MvxListView view) : base(view)
        {
        }

        protected override void SetValueImpl(MvvmCross.Platforms.Android.Binding.Views.MvxListView view, int value)
        {
            view.SmoothScrollToPosition(value);
        }
    }
}
