/*
 * Base activity shared by the app's MvvmCross screens. On creation it types the view model, sets
 * up the platform helpers and dialogs, and registers a back-press callback. It requests location
 * updates on resume and stops them on pause, but only once the location permission has been found
 * granted. If the scan-button preference was on at creation, it publishes key presses on a message
 * bus. Back presses go through a guard so that only one asynchronous close runs at a time, and
 * subclasses change that close by overriding BackPressed.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Activity;
using MvvmCross.Platforms.Android.Views;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models.Messages;
using MobileHandel.Core.ViewModels;
using Android.Content;
using Android.Content.PM;
using AndroidX.Lifecycle;
using Keyboard = Android.Views.Keycode;
using MobileHandel.Core.Models;
using MvvmCross;

namespace MobileHandel.Droid.Views
{
    public abstract class BaseView<TViewModel> : MvxActivity
        where TViewModel : BaseViewModel
    {
        /// <summary>
        /// Cleared while a back press is being handled, so presses that arrive before BackPressed
        /// finishes are dropped.
        /// </summary>
        private bool canClickBack = true;
        /// <summary>
        /// Once true it stays true for the life of the activity, so the permission is no longer
        /// queried on later resumes.
        /// </summary>
        private bool isLocationPermissionGranted;
        /// <summary>
        /// Read once in OnCreate, so a preference changed later is not seen by an activity that
        /// already exists.
        /// </summary>
        private bool detectScanButton;

        private ILocationService _locationService;
        /// <summary>
        /// Resolved from the MvvmCross container on first use and then kept.
        /// </summary>
        private ILocationService locationService => _locationService ?? (_locationService = Mvx.IoCProvider.Resolve<ILocationService>());

        private IKeyPressedBus _keyPressedBus;
        private IKeyPressedBus keyPressedBus => _keyPressedBus ?? (_keyPressedBus = Mvx.IoCProvider.Resolve<IKeyPressedBus>());

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }

        protected override void OnCreate(Bundle bundle)
        {
            Theme?.ApplyStyle(Resource.Style.FormText, false);

            base.OnCreate(bundle);

            // Both helpers get this activity, so later permission requests and dialogs have a
            // current activity to use.
            Microsoft.Maui.ApplicationModel.Platform.Init(this, bundle);
            UserDialogs.Init(this);

            // This activity is passed as the lifecycle owner, so the callback is dropped when the
            // activity is destroyed.
            OnBackPressedDispatcher.AddCallback(this, new CustomOnBackPressedCallback(Back));

            // Read only after base.OnCreate has run and the view model is in place.
            detectScanButton = ViewModel.PreferencesService.DetectScanButton;
        }


        protected override async void OnResume()
        {
            base.OnResume();

            // The permission is checked until granted; location updates start as soon as the
            // flag is true.
            if (!isLocationPermissionGranted)
            {
                // Only the first item of the returned tuple is checked. A negative result leaves
                // the flag false, so the check runs again on the next resume.
                var permissionResult = await ViewModel.DevicePermissionService.IsLocationPermission();

                if (permissionResult.Item1)
                {
                    isLocationPermissionGranted = true;
                }
            }
            if (isLocationPermissionGranted)
            {
                await locationService.RequestLocationsUpdates();
            }
        }

        protected override async void OnPause()
        {
            base.OnPause();

            if (isLocationPermissionGranted)
            {
                // Stops updates only when the flag shows they were started; a pause before the
                // permission was granted makes no call.
                await locationService.StopRequesting();
            }
        }

        public override bool OnKeyDown([GeneratedEnum] Keyboard keyCode, KeyEvent e)
        {
            if (detectScanButton)
            {
                // Every key-down is published, not only scan keys, and it carries both the numeric
                // code and the enum name.
                keyPressedBus.SendMessage(new KeyPressedMessage(this, new DeviceKeyModel { KeyCode = (int)keyCode, KeyName = keyCode.ToString() }));
            }

            // Publishing does not consume the key, so normal key handling still runs and its
            // result is returned.
            return base.OnKeyDown(keyCode, e);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Forwarded first to the MAUI platform layer so its pending permission requests get
            // their results.
            Microsoft.Maui.ApplicationModel.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Starts BackIfCan without waiting for it. Returning false keeps the callback enabled, so
        /// the system default back action does not run.
        /// </summary>
        private bool Back()
        {
            BackIfCan();

            return false;
        }

        /// <summary>
        /// Example: on two quick presses, the first sets the guard and awaits BackPressed, and the
        /// second returns at once. The finally block re-arms the guard even if BackPressed throws.
        /// </summary>
        private async void BackIfCan()
        {
            if (!canClickBack)
                return;

            try
            {
                canClickBack = false;

                await BackPressed();
            }
            finally
            {
                canClickBack = true;
            }
        }

        /// <summary>
        /// By default, closes this view model through its navigation service.
        /// </summary>
        protected virtual Task BackPressed() => ViewModel?.NavigationService.Close(ViewModel);
    }

    class CustomOnBackPressedCallback : OnBackPressedCallback
    {
        readonly Func<bool> onBackPressed;
        public CustomOnBackPressedCallback(Func<bool> onBackPressed)
: base(true)
        {
            this.onBackPressed = onBackPressed;
        }

        public override void HandleOnBackPressed()
        {
            // If the delegate returns true, the callback is disabled and later presses pass to
            // other handlers. If it returns false or is null, the callback stays enabled.
            Enabled = !(onBackPressed?.Invoke() ?? false);
        }
    }
}
