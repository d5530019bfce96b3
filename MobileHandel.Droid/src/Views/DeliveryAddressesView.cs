/*
 * Portrait activity that shows the delivery addresses layout. The keyboard starts hidden and the
 * window resizes for it.
 */
using Android.App;
using Android.OS;
using Android.Views;
using MobileHandel.Core.ViewModels;
using System.Threading.Tasks;

namespace MobileHandel.Droid.Views
{
    [Activity(Label = "DeliveryAddressesView", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateHidden | SoftInput.AdjustResize)]
    public class DeliveryAddressesView : BaseView<DeliveryAddressesViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.DeliveryAddressesView);

        }

        /// <summary>
        /// Back presses run the view model's BackButtonCommand instead of the base close, so the
        /// view model decides how the screen is left.
        /// </summary>
        protected override async Task BackPressed() =>         await  ViewModel.BackButtonCommand.ExecuteAsync();
    }
}
