/*
 * Shows synchronization progress by listening to the view model's PropertyChanged and redrawing
 * the bar's visibility and the status text from IsSynchronizing and StatusText on the UI thread.
 */
using System.ComponentModel;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using MobileHandel.Core.ViewModels.Synchronization;

namespace MobileHandel.Droid.Views.Synchronization
{
    /// <summary>
    /// The synchronization screen: a progress bar while the steps run and each step's status,
    /// both kept from the view model.
    /// </summary>
    [Activity(Label = "SynchronizationView", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SynchronizationView : BaseView<SynchronizationViewModel>
    {
        private ProgressBar progressBar;
        private TextView statusTextView;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.view_synchronization);
            progressBar = FindViewById<ProgressBar>(Resource.Id.synchronizationProgress);
            statusTextView = FindViewById<TextView>(Resource.Id.synchronizationStatus);

            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            // Drawn once here because no change event may arrive before the screen first shows.
            ShowState();
        }

        protected override void OnDestroy()
        {
            // Unsubscribing keeps the view model from calling into this destroyed activity's
            // views.
            ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            base.OnDestroy();
        }

        /// <summary>
        /// Any property change, whatever its name, redraws both views; RunOnUiThread is needed
        /// because the event may be raised off the UI thread.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e) => RunOnUiThread(ShowState);

        private void ShowState()
        {
            progressBar.Visibility = ViewModel.IsSynchronizing ? ViewStates.Visible : ViewStates.Gone;
            statusTextView.Text = ViewModel.StatusText;
        }
    }
}
