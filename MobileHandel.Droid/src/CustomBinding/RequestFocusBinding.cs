/*
 * An MvvmCross target binding from a bool to a TextView's focus.
 */
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// True moves the focus to the view.
    /// </summary>
    public class RequestFocusBinding : MvxAndroidTargetBinding<TextView, bool>
    {
        public RequestFocusBinding(TextView view) : base(view)
        {
        }

        protected override void SetValueImpl(TextView view, bool value)
        {
            // False does nothing, so the focus stays where it is rather than being cleared.
            if (value) view.RequestFocus();
        }
    }
}
