/*
 * Receipts search screen. Submitting a query reloads the receipt list and then the summary on
 * background threads, in that order, then clears focus and hides the keyboard. When the view model
 * raises SetUnselectable, the list's item source is cleared.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using MobileHandel.Core.ViewModels.Receipts;
using MvvmCross.Platforms.Android.Binding.Views;
using System;
using System.Threading.Tasks;

namespace MobileHandel.Droid.Views.Receipts
{
    [Activity(Label = "ReciptsView", WindowSoftInputMode = SoftInput.StateAlwaysHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ReciptsView : BaseView<ReciptsViewModel>
    {
        SearchView searchView;
        MvxListView listView;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.reciptsView);

            searchView = (SearchView)FindViewById(Resource.Id.searchView);
            listView = FindViewById<MvxListView>(Resource.Id.searchResult);
            ViewModel.SetUnselectable += ReciptListView_SetUnselectable;
            searchView.QueryTextSubmit += listenerAsync;
        }

        private void ReciptListView_SetUnselectable(object sender, EventArgs e)
        {
            if (listView != null)
            {
                listView.ItemsSource = null;
            }
        }

        private async void listenerAsync(object sender, EventArgs e)
        {
            await Task.Run(() => ViewModel.LoadList());
            // Starts only after LoadList has completed, so the summary work never overlaps the
            // list load.
            await Task.Run(() => ViewModel.UpdateSummary());
            // Runs after both awaits have resumed on the UI thread's context, so touching the
            // search view here is allowed.
            searchView.ClearFocus();
            ViewModel.KeyboardService.Hide();
        }
    }
}
