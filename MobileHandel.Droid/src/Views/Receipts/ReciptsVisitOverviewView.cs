/*
 * Visit overview of receipts showing a bound list. When the view model raises SetUnselectable, the
 * list's item source is set to null, which empties the displayed rows.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using MobileHandel.Core.ViewModels.Receipts;
using MvvmCross.Platforms.Android.Binding.Views;
using System;

namespace MobileHandel.Droid.Views.Receipts
{
    [Activity(Label = "ReciptsVisitOverviewView", WindowSoftInputMode = SoftInput.StateAlwaysHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ReciptsVisitOverviewView : BaseView<ReciptsVisitOverviewViewModel>
    {
        MvxListView listView;
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.reciptsVisitOverviewView);
            listView = FindViewById<MvxListView>(Resource.Id.searchResult);
            ViewModel.SetUnselectable += ReciptListView_SetUnselectable;
        }

        private void ReciptListView_SetUnselectable(object sender, EventArgs e)
        {
            // The null check covers a layout that has no list with this id, where FindViewById
            // returned null.
            if (listView != null)
            {
                listView.ItemsSource = null;
            }
        }
    }
}
