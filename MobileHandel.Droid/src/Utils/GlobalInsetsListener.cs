/*
 * Handles window insets for edge-to-edge screens. The view receiving the insets is padded by the
 * system bar sizes, and black strips sized to the status and navigation bars are added to the root
 * view or resized there. The strips are found again by their tags on later passes, so repeated
 * inset dispatches update them instead of adding copies. Returning Consumed reports the insets as
 * fully used.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Graphics;
using AndroidX.Core.View;
using System;
using Android.Graphics;

namespace MobileHandel.Droid.Utils;

public class GlobalInsetsListener : Java.Lang.Object, IOnApplyWindowInsetsListener
{
    public WindowInsetsCompat OnApplyWindowInsets(View v, WindowInsetsCompat insets)
    {
        var systemBars = insets?.GetInsets(WindowInsetsCompat.Type.SystemBars());
        // Without system bar insets or a view there is nothing to size, so the insets are passed
        // on untouched.
        if (systemBars == null || v == null)
            return insets;

        // Padding on all four sides keeps content out from under the bars, and the strips added
        // below cover the top and bottom areas.
        v.SetPadding(systemBars.Left, systemBars.Top, systemBars.Right, systemBars.Bottom);
        
        // Dodanie tła dla pasków systemowych
        if (v.RootView is ViewGroup rootViewGroup)
        {
            // Pasek górny (status bar)
            var statusBarBackground = rootViewGroup.FindViewWithTag("StatusBarBackground");
            // The first pass creates the strip; later passes find it by tag and change only its
            // height.
            if (statusBarBackground == null)
            {
                // The strip uses FrameLayout params with top gravity, so it is pinned to the top
                // of a FrameLayout root.
                statusBarBackground = new View(v.Context)
                {
                    LayoutParameters = new FrameLayout.LayoutParams(
                        ViewGroup.LayoutParams.MatchParent,
                        systemBars.Top)
                    {
                        Gravity = GravityFlags.Top
                    },
                    Tag = "StatusBarBackground"
                };
                statusBarBackground.SetBackgroundColor(Color.Black);
                rootViewGroup.AddView(statusBarBackground);
            }
            else
            {
                // Params of any other type leave the height unchanged; reassigning
                // LayoutParameters applies the new height.
                var layoutParams = statusBarBackground.LayoutParameters as FrameLayout.LayoutParams;
                if (layoutParams != null)
                {
                    layoutParams.Height = systemBars.Top;
                    statusBarBackground.LayoutParameters = layoutParams;
                }
            }
            
            // Pasek dolny (navigation bar)
            var navigationBarBackground = rootViewGroup.FindViewWithTag("NavigationBarBackground");
            if (navigationBarBackground == null)
            {
                // The navigation strip mirrors the status strip, with bottom gravity and the
                // bottom inset as its height.
                navigationBarBackground = new View(v.Context)
                {
                    LayoutParameters = new FrameLayout.LayoutParams(
                        ViewGroup.LayoutParams.MatchParent,
                        systemBars.Bottom)
                    {
                        Gravity = GravityFlags.Bottom
                    },
                    Tag = "NavigationBarBackground"
                };
                navigationBarBackground.SetBackgroundColor(Color.Black);
                rootViewGroup.AddView(navigationBarBackground);
            }
            else
            {
                // As above, only FrameLayout params get the new bottom height.
                var layoutParams = navigationBarBackground.LayoutParameters as FrameLayout.LayoutParams;
                if (layoutParams != null)
                {
                    layoutParams.Height = systemBars.Bottom;
                    navigationBarBackground.LayoutParameters = layoutParams;
                }
            }
        }

        // ⚠️ NIE zwracamy insets — zwróć pusty insety!
        return WindowInsetsCompat.Consumed;
    }
}
