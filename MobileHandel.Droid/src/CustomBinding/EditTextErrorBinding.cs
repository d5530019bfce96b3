using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// Shows the bound message as the field's error; null clears it.
    /// </summary>
    public class EditTextErrorBinding : MvxAndroidTargetBinding<EditText, string>
    {
        public EditTextErrorBinding(EditText view) : base(view)
        {
        }

        protected override void SetValueImpl(EditText view, string value)
        {
            view.Error = value;
        }
    }
}
