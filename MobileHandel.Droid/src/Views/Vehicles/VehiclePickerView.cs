/*
 * Portrait activity that inflates the vehicle picker layout and resizes for the soft keyboard. It
 * keeps the base back behaviour, which closes the view model through its navigation service.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using MvvmCross;
using MobileHandel.Core.ViewModels.Vehicles;

namespace MobileHandel.Droid.Views.Vehicles
{
    [Activity(Label = "@string/vehiclePickerTitle", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class VehiclePickerView : BaseView<VehiclePickerViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.VehiclePickerView);

        }
    }
}
