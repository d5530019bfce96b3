using Android.Graphics;
using ZXing;

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>
    /// Draws barcodes as bitmaps.
    /// </summary>
    public interface IBarcodeGeneratorService
    {
        /// <summary>The code drawn at the size; null when it cannot be encoded in the format.</summary>
        Bitmap GenerateBarcode(string ean, BarcodeFormat barcodeFormat, int height, int width);
    }
}
