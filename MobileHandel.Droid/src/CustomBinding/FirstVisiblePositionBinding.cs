/*
 * An MvvmCross target binding that scrolls an MvxListView to the bound integer index, so the view
 * model can set which row the list opens at.
 */
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding
{
    /// <summary>
    /// Shows the bound position as the list's first visible item.
    /// </summary>
    public class FirstVisiblePositionBinding : MvxAndroidTargetBinding<MvvmCross.Platforms.Android.Binding.Views.MvxListView, int>
    {
        public FirstVisiblePositionBinding(MvvmCross.Platforms.Android.Binding.Views.MvxListView view) : base(view)
        {
        }

        /// <summary>
        /// MvvmCross calls this whenever the bound source value is set, passing the list view the
        /// binding was created for.
        /// </summary>
        protected override void SetValueImpl(MvvmCross.Platforms.Android.Binding.Views.MvxListView view, int value)
        {
            view.SetSelection(value);
        }
    }
}
