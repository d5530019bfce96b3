/*
 * QR code settings attached to Receipt.QrCode. The constructor fills every property, defaulting to
 * point length 2, correction level 0 and Hex false. No argument is checked, so null data is kept,
 * and every property stays settable afterwards.
 */
namespace zaltelin.Fiscalization.Abstractions.Models
{
    public class QrCode
    {
        public QrCode(string qrcodeData,
                      int singleBarcodePointLength = 2,
                      int errorCorrelationLevel = 0,
                      bool hex = false
        )
        {
            QrcodeData = qrcodeData;
            SingleBarcodePointLength = singleBarcodePointLength;
            ErrorCorrelationLevel = errorCorrelationLevel;
            Hex = hex;
        }

        public string QrcodeData { get; set; }
        public int SingleBarcodePointLength { get; set; }
        public int ErrorCorrelationLevel { get; set; }
        public bool Hex { get; set; }

    }

}
