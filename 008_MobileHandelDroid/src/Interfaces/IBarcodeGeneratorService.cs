using Android.Graphics;
using ZXing;

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>
    /// Draws a barcode of the given format as a bitmap of the given size, optionally rotated.
    /// </summary>
    public interface IBarcodeGeneratorService
    {
        Bitmap GenerateBarcode(string ean, BarcodeFormat barcodeFormat, int height, int width);
        Bitmap GenerateBarcode(string ean, BarcodeFormat barcodeFormat, int height, int width, int rotation);
        Bitmap GenerateBarcode(string ean, BarcodeFormat barcodeFormat, int height, int width, Color barcodeColor, Color backgroundColor, int rotation);
    }
}
