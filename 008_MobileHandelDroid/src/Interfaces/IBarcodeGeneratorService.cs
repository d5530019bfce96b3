namespace MobileHandel.Droid.Interfaces
{
    /// <summary>
    /// Draws barcodes as bitmaps.
    /// </summary>
    public interface IBarcodeGeneratorService
    {
    }
}
