using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// True (gross prices) colours the button with the app's primary colour, false (net prices) leaves it grey.
    /// </summary>
    public class ButtonNetGrossBinding : MvxAndroidTargetBinding<Button, bool>
    {
        public ButtonNetGrossBinding(Button view) : base(view)
        {
        }

        protected override void SetValueImpl(Button view, bool value)
        {
            view.SetBackgroundColor(new Android.Graphics.Color(value ? view.Context.Resources.GetColor(Resource.Color.primary_variant, null) : unchecked((int)0xFFE0E0E0)));
        }
    }
}
