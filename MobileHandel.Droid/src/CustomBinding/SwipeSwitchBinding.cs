/*
 * Binds a Switch's checked state both ways. Values from the view model set Checked, and
 * CheckedChange reports each new state back to the view model.
 */
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// Two-way: the bound value sets the switch, and sliding the switch sends its state back.
    /// </summary>
    public class SwipeSwitchBinding : MvxAndroidTargetBinding<Switch, bool>
    {
        public SwipeSwitchBinding(Switch view) : base(view)
        {
        }

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        /// <summary>
        /// Subscribing here rather than in the constructor ties the view-to-source direction to the
        /// binding's subscription step.
        /// </summary>
        public override void SubscribeToEvents()
        {
            Target.CheckedChange += OnCheckedChange;
        }

        private void OnCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            FireValueChanged(e.IsChecked);
        }

        protected override void SetValueImpl(Switch view, bool value)
        {
            // Setting Checked to a different state raises CheckedChange, which sends the same
            // value back to the source.
            view.Checked = value;
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing && Target != null)
            {
                Target.CheckedChange -= OnCheckedChange;
            }
            base.Dispose(isDisposing);
        }
    }
}
