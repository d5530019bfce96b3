using Android.App;
using Android.Content.PM;
using Android.OS;
using MobileHandel.Core.ViewModels.Scheduler;

namespace MobileHandel.Droid.Views.Route
{
    /// <summary>
    /// A trade or marketing action at a contractor (missing from the first commit): a plain screen
    /// with its description and save.
    /// </summary>
    [Activity(Label = "MerchandisingActionView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MerchandisingActionView : BaseView<MerchandisingActionViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.view_merchandising_action);
        }
    }
}
