/*
 * Renders a text value as a barcode Bitmap with ZXing's MultiFormatWriter, then optionally rotates
 * it. Each cell of the encoded matrix becomes one pixel in either the bar colour or the background
 * colour. The two shorter overloads fill in black bars on a white background, and the first also
 * passes no rotation. All overloads return null when encoding yields no matrix or throws an
 * ArgumentException, which is logged through the injected log service.
 */
using Android.Graphics;
using MobileHandel.Droid.Interfaces;
using ZXing;
using ZXing.Common;
using MobileHandel.Core.Interfaces;

namespace MobileHandel.Droid.Services
{
    public class BarcodeGeneratorService : IBarcodeGeneratorService
    {
        private readonly ILogService logService;

        public BarcodeGeneratorService(ILogService logService)
        {
            this.logService = logService;
        }
        public Bitmap GenerateBarcode(string ean, BarcodeFormat barcodeFormat, int height, int width)
        {
            return GenerateBarcode(ean, barcodeFormat, height, width, Color.Black, Color.White, 0);
        }

        public Bitmap GenerateBarcode(string ean, BarcodeFormat barcodeFormat, int height, int width, int rotation)
        {
            return GenerateBarcode(ean, barcodeFormat, height, width, Color.Black, Color.White, rotation);
        }

        public Bitmap GenerateBarcode(string ean, BarcodeFormat barcodeFormat, int height, int width, Color barcodeColor, Color backgroundColor, int rotation)
        {
            var writer = new MultiFormatWriter();
            BitMatrix matrix = null;

            try
            {
                // The encoder is asked for a matrix of exactly width by height, which the pixel
                // loop below indexes cell by cell.
                matrix = writer.encode(ean, barcodeFormat, width, height);
            }
            catch (System.ArgumentException ex)
            {
                logService.AddException(ex, "BarcodeGeneratorService");
                return null;
            }

            if (matrix == null)
            {
                return null;
            }

            // Pixels are stored row by row. With width 3, the cell at x=1, y=2 lands at index
            // 2*3+1 = 7, which matches the stride of width passed to SetPixels.
            int[] pixels = new int[width * height];

            int counter = 0;
            var colorBack = backgroundColor;
            var colorCode = barcodeColor;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    pixels[counter] = matrix[x, y] ? (int)colorCode : (int)colorBack;
                    counter++;
                }
            }

            // Rgb565 stores no alpha channel, so any transparency in the chosen colours is lost.
            Bitmap bmp = Bitmap.CreateBitmap(width, height, Bitmap.Config.Rgb565);
            bmp.SetPixels(pixels, 0, width, 0, 0, width, height);

            if (rotation != 0)
            {
                Matrix matrixBitmap = new Matrix();
                matrixBitmap.PostRotate(rotation);
                // The rotated copy takes the size of the transformed bounds, so rotating a 300x100
                // bitmap by 90 degrees gives a 100x300 one.
                bmp = Bitmap.CreateBitmap(bmp, 0, 0, width, height, matrixBitmap, true);

            }

            return bmp;
        }
    }
}
