using System;
using System.Collections.Generic;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Model zwracany przy zapisie faktury i przy logowaniu.
    /// </summary>
    public class MHInvoice 
    {
        /// <summary>
        /// Id faktury.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Id odbiorcy zamówienia. Jest wykorzystywane przy eksportowaniu.
        /// </summary>
        public int RecipientId { get; set; }

        public string RecipientCode { get; set; }

        public string RecipientName { get; set; }

        /// <summary>
        /// Id kupującego. Jest wykorzystywane przy eksportowaniu.
        /// </summary>
        public int BuyerId { get; set; }

        public string BuyerCode { get; set; }

        public string BuyerName { get; set; }

        /// <summary>
        /// Id rejestru zapłaty. 
        /// </summary>
        public int PaymentRegistryId { get; set; }
        /// <summary>
        /// Symbol rejestru zapłaty.
        /// </summary>
        public string PaymentRegistryCode { get; set; }
        /// <summary>
        /// Nazwa rejestru zapłaty.
        /// </summary>
        public string PaymentRegistryName { get; set; }
        /// <summary>
        /// Nazwa banku.
        /// </summary>
        public string PaymentRegistryBankName { get; set; }
        /// <summary>
        /// Bankowy numer konta.
        /// </summary>
        public string PaymentRegistryBankAccountNumber { get; set; }
        public MH_PaymentRegistryType PaymentRegistryType { get; set; }

        /// <summary>
        /// Imię handlowca wystawiającego dokument.
        /// </summary>
        public string TraderName { get; set; }

        /// <summary>
        /// Nazwisko handlowca wystawiającego dokument.
        /// </summary>
        public string TraderSurname { get; set; }
        public string DimSendBy { get; set; }
        public string DimMainTrader { get; set; }


        public string Code { get; set; }

        /// <summary>
        /// Uwagi.
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Gupa cenowa, której ceny zostały użyte do wystawienia dokumentu.
        /// 0 - detaliczna
        /// 1 - hurtowa
        /// 2 - gastronomiczna
        /// </summary>
        public int PriceGroup { get; set; }

        /// <summary>
        /// Waluta zobowiązania.
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// Exchange rate for Currency; the class does not say what a zero rate means.
        /// </summary>
        public decimal RateExchange { get; set; }

        /// <summary>
        /// LeftToPay and SettledAmount are sent separately and not checked against AmountBrutto.
        /// </summary>
        public decimal LeftToPay { get; set; }

        public decimal SettledAmount { get; set; }

        /// <summary>
        /// Net, gross and VAT (the VAT property) are independent values; no code here keeps them
        /// consistent.
        /// </summary>
        public decimal AmountNetto { get; set; }

        public decimal AmountBrutto { get; set; }

        public decimal GrossValueBeforeDiscount { get; set; }

        public decimal NetValueBeforeDiscount { get; set; }

        public decimal VatValueBeforeDiscount { get; set; }

        public decimal VAT { get; set; }

        public decimal Discount { get; set; }

        public DateTime IssuedDate { get; set; }

        public DateTime SaleDate { get; set; }

        public DateTime PaymentDate { get; set; }

        public DateTime LastModification { get; set; }

        public string ReceivedBy { get; set; }

        /// <summary>
        /// A sent flag, not computed here from PaymentDate.
        /// </summary>
        public bool Expired { get; set; }
        /// <summary>
        /// Id formy płatności.
        /// </summary>
        public int PaymentFormId { get; set; }
        /// <summary>
        /// Symbol formy płatności.
        /// </summary>
        public string PaymentFormCode { get; set; }
        public int PaymentFormDays { get; set; }

        /// <summary>
        /// GUID dokumentu / faktury.
        /// </summary>
        public Guid Guid { get; set; }

        /// <summary>
        /// GUID dokumentu / faktury, pierwotnego - wykorzystywany w sytuacjach, gdy przy kopiowaniu handlowiec ma oflagowane: offline i manualna wymiana.
        /// </summary>
        public Guid HMGuid { get; set; }
        /// <summary>
        /// Określa czy wydruk będzie przekazany do odbiorcy.
        /// </summary>
        public bool SendToRecipient { get; set; }
        /// <summary>
        /// Określa czy wydruk będzie przekazany do działu obsługi klienta.
        /// </summary>
        public bool SendToCustomerService { get; set; }
        /// <summary>
        /// Określa czy wydruk będzie przekazany do kupca.
        /// </summary>
        public bool SendToMerchant { get; set; }

        /// <summary>
        /// Lista pozycji faktury.
        /// </summary>
        public List<MHInvoicePosition> Positions { get; set; }

        /// <summary>
        /// Schemat wystawienia.
        /// </summary>
        public MHSchemaDocumentType SchemaDocumentType { get; set; }

        /// <summary>
        /// Id cennika.
        /// </summary>
        public int PriceListId { get; set; }

        public string City { get; set; }

        public string Street { get; set; }

        public string PostCode { get; set; }

        public string House { get; set; }

        public string Apartment { get; set; }

        public int DeliveryAddressId { get; set; }

        public int TransportTypeId { get; set; }

        public DateTime DeliveryDate { get; set; }

        public string Description { get; set; }

        public string BuyerNIP { get; set; }

        public int MarkerId { get; set; }

        public int TaskId { get; set; }
        /// <summary>
        /// Null when the sender does not include dimensions.
        /// </summary>
        public List<MHDimensionExtended> Dimensions { get; set; }

		/// <summary>
		/// Status wysłania i rozliczenia faktury do KSEF.
		/// </summary>
		public MH_FiscalizationFlags FiscalizationStatus { get; set; }

        /// <summary>
        /// Numer faktury z Krajowego Systemu e-Faktur (KSeF).
        /// </summary>
        public string KSeFNumber { get; set; }

        /// <summary>
        /// Kod statusu faktury wysłanej do KSeF (200 – Faktura przyjęta / 450 – Faktura odrzucona).
        /// </summary>
        public int KSeFStatus { get; set; }

        /// <summary>
        /// Adres URL wygenerowany z kodu QR I (KSeF.LinkQRI), który zostanie umieszczony na wizualizacji faktury (KOD QR odnośnika do Faktury w Repozytorium KSeF).
        /// </summary>
        public string KSeFDocumentQRLink { get; set; }
        /// <summary>
        /// Bitmap data for the QR codes, carried as a string. The encoding is set by whoever
        /// produces it.
        /// </summary>
        public string KSeFQRCodesBitMap { get; set; }
        /// <summary>
        /// Czas odpowiedzi księgowania faktury wysłanej do KSeF.
        /// </summary>
        public DateTime KSeFIssueDate { get; set; }

		public bool IsFiscal { get; set; }

		/// <summary>
		/// A boolean here, while MHContractor uses the MH_ContractorSplitPayment enum; they must be
		/// mapped when copying between the two.
		/// </summary>
		public bool SplitPayment { get; set; }
    }
}
