/*
 * Both members go through the system input method manager, fetched anew on each use. Hide needs
 * the focused view's window token, while IsVisible only asks the manager.
 */
using Android.Content;
using Android.Views.InputMethods;
using Microsoft.Maui.ApplicationModel;
using MobileHandel.Core.Interfaces;

namespace MobileHandel.Droid.Services
{
    /// <summary>
    /// Acts on the soft keyboard of the current activity.
    /// </summary>
    public class KeyboardService : IKeyboardService
    {
        private static InputMethodManager InputMethodManager => Platform.AppContext?.GetSystemService(Context.InputMethodService) as InputMethodManager;

        public void Hide()
        {
            var view = Platform.CurrentActivity?.CurrentFocus;
            // With no current activity or no focused view there is no window token, and nothing is
            // hidden.
            if (view != null)
            {
                InputMethodManager?.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            }
        }

        public bool IsVisible() => InputMethodManager?.IsAcceptingText ?? false;
    }
}
