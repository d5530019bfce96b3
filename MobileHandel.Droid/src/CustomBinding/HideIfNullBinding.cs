using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;
using Android.Views;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// Hides the view, taking no space, while the bound value is null.
    /// </summary>
    public class HideIfNullBinding : MvxAndroidTargetBinding<Android.Views.View, object>
    {
        public HideIfNullBinding(Android.Views.View view) : base(view)
        {
        }

        protected override void SetValueImpl(Android.Views.View view, object value)
        {
            view.Visibility = value == null ? ViewStates.Gone : ViewStates.Visible;
        }
    }
}
