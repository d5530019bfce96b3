/*
 * Shows receipt details: after setting the layout it runs ShowFragmentsCommand, then, if the
 * layout has a view pager, raises its offscreen limit.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidX.ViewPager.Widget;
using MobileHandel.Core.ViewModels.Receipts;

namespace MobileHandel.Droid.Views.Receipts
{
    [Activity(Label = "ReciptDetails", WindowSoftInputMode = SoftInput.StateHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ReciptDetailsView : BaseView<ReciptDetailsViewModel>
    {
        ViewPager viewPager;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.reciptdetailsview);
            ViewModel.ShowFragmentsCommand.Execute();
            viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);

            if(viewPager is not null)
            {
                // Keeps three pages on each side of the current one alive instead of recreating
                // them on swipe.
                viewPager.OffscreenPageLimit = 3;
            }
        }

    }
}
