using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Model obiektu pozycji faktury.
    /// </summary>
    public class MHInvoicePosition
    {
        /// <summary>
        /// Id Pozycji 
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Numer porządkowy produktu na fakturze
        /// </summary>
        public int No { get; set; }
        /// <summary>
        /// GUID pozycji dokumentu.
        /// </summary>
        public Guid Guid { get; set; }
        /// <summary>
        /// GUID pozycji dokumentu, pierwotnego (na wypadek hf i manualnej wymiany).
        /// </summary>
        public Guid BasePositionGuid { get; set; }
        /// <summary>
        /// Cena selger, netto
        /// </summary>
        public decimal PriceNet { get; set; }
        /// <summary>
        /// Cena sellerg, brutto
        /// </summary>
        public decimal PriceGross { get; set; }
        /// <summary>
        /// Cena sellerg, netto, przed rabatem
        /// </summary>
        public decimal PriceNetBeforeDiscount { get; set; }
        /// <summary>
        /// Cena sellerg, brutto, przed rabatem
        /// </summary>
        public decimal PriceGrossBeforeDiscount { get; set; }
        /// <summary>
        /// Wartość brutto pozycji na fakturze
        /// </summary>
        public decimal GrossValue { get; set; }
        /// <summary>
        /// Wartość netto pozycji na fakturze
        /// </summary>
        public decimal NetValue { get; set; }
        /// <summary>
        /// VAT 3 dec
        /// </summary>
        public decimal VatValue { get; set; }
        /// <summary>
        /// Ilość produktu w pozycji faktury.
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>
        /// Opis pozycji
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Jednostka miary produktu.
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// Wartość stawki VAT z produktu.
        /// </summary>
        public decimal VatRateValue { get; set; }
        /// <summary>
        /// Code stawki VAT z produktu
        /// </summary>
        public string VatRateCode { get; set; }
        /// <summary>
        /// Produkt.
        /// </summary>
        public MHProduct Product { get; set; }
        /// <summary>
        /// Rabat procentowy pozycji.
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        /// Rabat procentowy pozycji.
        /// </summary>
        public decimal BaseDiscount { get; set; }
        /// <summary>
        /// A free-of-charge position still carries its prices and values; this flag does not zero
        /// them.
        /// </summary>
        public bool IsGratis { get; set; }
        public int MarketingActionId { get; set; }

        /// <summary>
        /// Base price before any discount; BaseDiscount and Discount describe separate discount
        /// levels.
        /// </summary>
        public decimal BasePrice { get; set; }


        public decimal VatValueBeforeDiscount { get; set; }

        public decimal NetValueBeforeDiscount { get; set; }

        public decimal GrossValueBeforeDiscount { get; set; }

        /// <summary>
        /// Prices before the HMF discount step, kept apart from the before-discount prices above.
        /// </summary>
        public decimal PriceNetBeforeHMFDiscount { get; set; }

        public decimal PriceGrossBeforeHMFDiscount { get; set; }
    }
}
