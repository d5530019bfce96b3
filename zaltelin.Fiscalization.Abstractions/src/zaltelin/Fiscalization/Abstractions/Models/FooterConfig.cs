/*
 * Footer settings held by Receipt.FooterConfig: cashier and register identity, system number,
 * barcode data with its 2D placement, an information line and how the paper ends. The constructor
 * takes every value as an optional argument, so new FooterConfig() leaves all strings null, prints
 * no 2D barcode and ends with slide-out and cutoff.
 */
namespace zaltelin.Fiscalization.Abstractions.Models
{
    public class FooterConfig
    {
        public string CashierName { get; set; } //29
        public string CashRegisterNumber { get; set; } //12

        /// <summary>
        /// Nullable, so null leaves this range setting unspecified, unlike InformationLineRange,
        /// which defaults to false.
        /// </summary>
        public bool? CashierNameAndNumberRange { get; set; }

        public string SystemNumber { get; set; } //8

        public string BarcodeData { get; set; } //20

        public Barcode2dPrinting Barcode2dPrinting { get; set; }
        public string InformationLine { get; set; } //28

        public bool InformationLineRange { get; set; }

        public FooterEndingWay FooterEnd { get; set; }

        public FooterConfig(string barcodeData = null,
                            Barcode2dPrinting barcode2dPrinting = Barcode2dPrinting.DoNotPrint,
                            string cashierName = null,
                            string cashRegisterNumber = null,
                            bool? cashierNameAndNumberRange = null,
                            string systemNumber = null,
                            string informationLine = null,
                            bool informationLineRange = false,
                            FooterEndingWay myProperty = FooterEndingWay.WithSlideOutAndCutoff
        )
        {
            CashierName = cashierName;
            CashRegisterNumber = cashRegisterNumber;
            CashierNameAndNumberRange = cashierNameAndNumberRange;
            SystemNumber = systemNumber;
            BarcodeData = barcodeData;
            Barcode2dPrinting = barcode2dPrinting;
            InformationLine = informationLine;
            InformationLineRange = informationLineRange;
            // The parameter named myProperty is what sets FooterEnd.
            FooterEnd = myProperty;
        }
    }

}
