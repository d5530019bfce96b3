/*
 * Maps a bool to a colour for binding: true gives red, false gives transparent, e.g. to mark
 * required fields.
 */
using Android.Graphics;
using MvvmCross.Converters;
using System;

namespace MobileHandel.Droid.Converters
{
    public class RequiredToColorValueConverter : MvxValueConverter<bool, Color>
    {
        protected override Color Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!value)
            {
                return Color.Transparent;
            }

            return Color.Red;
        }
    }
}
