/*
 * Turns a bound byte array into an Android Bitmap for display.
 */
using System;
using System.Globalization;
using Android.Graphics;
using MvvmCross.Converters;

namespace MobileHandel.Droid.Converters
{
    /// <summary>
    /// Converter from byte array to bitmap image
    /// </summary>
    public class BytesToBitmapValueConverter : MvxValueConverter<byte[], Android.Graphics.Bitmap>
    {
        /// <summary>
        /// Decodes the whole array with RGB_565, which uses two bytes per pixel and has no alpha
        /// channel. A null array gives null, and BitmapFactory also returns null for bytes it
        /// cannot decode.
        /// </summary>
        protected override Bitmap Convert(byte[] value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            BitmapFactory.Options options = new BitmapFactory.Options()
            {
                InJustDecodeBounds = false,
                InPreferredConfig = Bitmap.Config.Rgb565
            };
            Bitmap bitmapImage = BitmapFactory.DecodeByteArray(value, 0, value.Length, options);

            return bitmapImage;
        }
    }
}
