/*
 * Portrait launcher activity. MvxStartActivity inflates view_splash while MvvmCross starts, and
 * NoHistory keeps the activity out of the back stack once it is left.
 */
using Android.App;
using Android.Content.PM;
using MvvmCross.Platforms.Android.Views;

namespace MobileHandel.Droid
{
    [Activity(
        MainLauncher = true,
        ScreenOrientation = ScreenOrientation.Portrait,
        NoHistory = true)]
    public class SplashScreen : MvxStartActivity
    {
        public SplashScreen() : base(MobileHandel.Droid.Resource.Layout.view_splash)
        {
        }
    }
}
