using zaltelin.Fiscalization.Abstractions.Enums;
using System;

namespace zaltelin.Fiscalization.Abstractions.Models
{
    /// <summary>
    /// Card terminal transaction details printed on the client and seller slips. Every field is
    /// settable and none is checked here.
    /// </summary>
    public class TerminalPaymentDetails
    {
        public string AuthorizationCode { get; set; }
        public string ErrorMessage { get; set; }
        public string Mid { get; set; }
        public string MaskedCardNumber { get; set; }
        /// <summary>
        /// The date and time are kept separately, so the time part of TransactionDate is not the
        /// source for the time.
        /// </summary>
        public DateTime TransactionDate { get; set; }
        public TimeSpan TransactionTime { get; set; }
        public string CardBrandName { get; set; }
        public CardReaderType CardReaderType { get; set; }
        public string CardReaderTypeString { get; set; }
        public string TerminalId { get; set; }
        public string PTID { get; set; }
        public string PreferredName { get; set; }
        public string PanSeq { get; set; }
        public string AuthorizationMessageNumber { get; set; }
        public AuthorizationType AuthorizationType { get; set; }
        /// <summary>
        /// Both ValuePLN and Value are held. Nothing here relates them through CurrencyRate.
        /// </summary>
        public decimal ValuePLN { get; set; }
        public AuthorizationMethod AuthorizationMethod { get; set; }
        public int EmvCardTransactionCounter { get; set; }
        public string EmvTransactionCryptogram { get; set; }
        public string EmvApplicationId { get; set; }
        /// <summary>
        /// TVR
        /// </summary>
        public string TVR { get; set; }
        /// <summary>
        /// TSI
        /// </summary>
        public string TSI { get; set; }
        public string TransactionTitle { get; set; }
        public int PrintingIndicator { get; set; }
        /// <summary>
        /// 978 EUR; 840 USD; 578 NOK; 208 DKK; 752 SEK;
        /// </summary>
        public string TransactionCurrency { get; set; }
        /// <summary>
        /// numeric
        /// 616 - PLN 
        /// </summary>
        public string TerminalCurrency { get; set; }
        public decimal Value { get; set; }
        public decimal CurrencyRate { get; set; }
        /// <summary>
        /// 1 EUR = 1 PLN
        /// alphabetic
        /// 3 bytes (2011)
        /// </summary>
        public string CurrencyRateString { get; set; }
        /// <summary>
        /// filled based on in accordance with the payment card language selection table
        /// alphabetic
        /// 64 bytes (2014)
        /// </summary>
        public string DccText { get; set; }
        /// <summary>
        /// this field is used in the affirmation text : MERCHANTS UNDERSTANDS THAT THE «AMOUNT TO BE PAID» THAT APPEARS ON THE RECEIPT IS FOR THEIR REFERENCE ONLY AND IS OBTAINED USING THE «PARAMETRISABLE CURRENCY CONVERSION SDK» PRODUCT BASED ON THE EXCHANGE RATES PROVIDE FROM THIRD «SUPPLIER CURRENCY EXCHANGE RATES». SAME SECOND LINE
        /// alphabetic
        /// 140 bytes (2015)
        /// </summary>
        public string AdditionalDccText { get; set; }
        /// <summary>
        /// applies to Sale, Refund, Completion, Refund Void, and Completion Void operations
        /// numeric
        /// 6 bytes (2027)
        /// </summary>
        public decimal CashbackCashValue { get; set; }
        /// <summary>
        /// amount residing on the e-Purse or card-embedded account (EMV cards only)
        /// numeric
        /// 6 bytes (2033)
        /// </summary>
        public decimal CardOfflineBalance { get; set; }
        public int DccCurrencyPrecision { get; set; }
        public TransactionResult TransactionResult { get; set; }
        public string BlikReferenceCode { get; set; }
        public string TransactionReferenceNumber { get; set; }
        public string BlikEnteredCode { get; set; }
        /// <summary>
        /// Nullable, unlike CardConfirmation.CardExpirationDate.
        /// </summary>
        public YearMonth? CardExpiryDate { get; set; }
        public string OperatorName { get; set; }
        public TerminalType TerminalType { get; set; }
        public bool IsRefund { get; set; }
    }
}
