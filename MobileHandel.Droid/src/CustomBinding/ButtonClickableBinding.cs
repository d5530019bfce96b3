using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// A button that is not clickable also takes no clicks through Enabled.
    /// </summary>
    public class ButtonClickableBinding : MvxAndroidTargetBinding<Button, bool>
    {
        public ButtonClickableBinding(Button view) : base(view)
        {
        }

        protected override void SetValueImpl(Button view, bool value)
        {
            view.Clickable = view.Enabled = value;
        }
    }
}
