/*
 * Starts the app process and ties MvvmCross to Setup and Core.App. It registers the Syncfusion
 * license before base start-up, then initializes Acr user dialogs and the MAUI platform with this
 * application.
 */
using System;
using Android.App;
using Android.Runtime;
using Syncfusion.Licensing;

namespace MobileHandel.Droid
{
    [global::Android.App.Application]
    public class MainApplication : MvvmCross.Platforms.Android.Views.MvxAndroidApplication<Setup, MobileHandel.Core.App>
    {
        public MainApplication()
                : base()
        {
        }

        /// <summary>
        /// The Android runtime uses this constructor to wrap an existing Java-side object.
        /// </summary>
        public MainApplication(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        public override void OnCreate()
        {
            SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");
            base.OnCreate();
            Acr.UserDialogs.UserDialogs.Init(this);
            Microsoft.Maui.ApplicationModel.Platform.Init(this);
        }
    }
}
