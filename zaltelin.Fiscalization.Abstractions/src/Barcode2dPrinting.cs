/// <summary>
/// Selects whether a 2D barcode is skipped or placed above or below the 1D code.
/// </summary>
public enum Barcode2dPrinting
{
    DoNotPrint = 0,
    Over1dCode = 1,
    Under1dCode = 2,
}
