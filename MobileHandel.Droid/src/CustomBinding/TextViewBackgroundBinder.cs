/*
 * Binds a boolean view-model value to a TextView's background drawable.
 */
using Android.Widget;
using MobileHandel.Droid;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    public class TextViewBackgroundBinder : MvxAndroidTargetBinding<TextView, bool>
    {

        public TextViewBackgroundBinder(TextView textView) : base(textView)
        {
        }

        protected override void SetValueImpl(TextView textView, bool value)
        {
            // True selects the completed background and false the not-completed one. Each update
            // replaces the previous background.
            textView.SetBackgroundResource(value ? Resource.Drawable.textview_background_completed : Resource.Drawable.textview_background_not_completed);
        }
    }
}
