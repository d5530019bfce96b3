/*
 * Portrait activity that shows the delivery address edit layout. The keyboard starts hidden and
 * the window resizes for it.
 */
using Android.App;
using Android.OS;
using Android.Views;
using MobileHandel.Core.ViewModels;
using System.Threading.Tasks;

namespace MobileHandel.Droid.Views
{
    [Activity(Label = "DeliveryAddressEditView", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateHidden | SoftInput.AdjustResize)]
    public class DeliveryAddressEditView : BaseView<DeliveryAddressEditViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.DeliveryAddressEditView);

        }

        /// <summary>
        /// Back presses run the view model's BackButtonCommand instead of the base close, so the
        /// view model decides how the screen is left.
        /// </summary>
        protected override async Task BackPressed() => await ViewModel.BackButtonCommand.ExecuteAsync();
    }
}
