/*
 * Lists the document characters a document can have. Each is pinned to an explicit integer and
 * carries a Polish display label in a DescriptionAttribute, which can be read through reflection.
 * The integers are neither contiguous nor in name order. A number from outside maps to a member
 * only on an exact match. A gap such as 44 or 80 still casts to the enum, but it names no member
 * and Enum.IsDefined returns false for it. Undefined = 0 is also what
 * default(MH_DocumentCharacter) yields.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DocumentCharacter
    {
        [Description("Niezdefiniowany")]
        Undefined = 0,
        /// <summary>
        /// Sales documents start at 40 with VAT invoice 40 and its correction 41, then simplified
        /// bill 42 and its correction 43; in each pair the correction is one above its base.
        /// </summary>
        [Description("Faktura VAT")]
        InvoiceVAT = 40,
        [Description("Faktura korygująca VAT")]
        InvoiceVATCorrection = 41,
        [Description("Rachunek uproszczony")]
        SimplifiedCalculus = 42,
        [Description("Rachunek korygujący")]
        CorrectionCalculus = 43,
        /// <summary>
        /// The export pair is the other way round: correction 45 comes before the base export
        /// document 46, and no member has 44.
        /// </summary>
        [Description("Dokument eksportowy korygujący")]
        DocumentExportCorrection = 45,
        [Description("Dokument eksportowy")]
        DocumentExport = 46,
        /// <summary>
        /// Receipt is 50 and its correction 51; 52 to 57 have no members.
        /// </summary>
        [Description("Paragon")]
        Receipt = 50,
        [Description("Paragon korygujący")]
        ReceiptCorrection = 51,
        /// <summary>
        /// Receivable 58 and commitment 59 come right before the payment block.
        /// </summary>
        [Description("Należność")]
        Receivable = 58,
        [Description("Zobowiązanie")]
        Commitment = 59,
        /// <summary>
        /// From 60 to 67 each channel (cash, bank, other, internal) takes an even value for an
        /// incoming payment and the next odd value for its withdrawal, e.g. bank payment 62 and
        /// bank withdrawal 63.
        /// </summary>
        [Description("Wpłata gotówkowa")]
        CashPayment = 60,
        [Description("Wypłata gotówkowa")]
        CashWithdrawal = 61,
        [Description("Wpłata bankowa")]
        BankPayment = 62,
        [Description("Wypłata bankowa")]
        BankWithdrawal = 63,
        [Description("Wpłata inna")]
        OtherPayment = 64,
        [Description("Wypłata inna")]
        OtherWithdrawal = 65,
        [Description("Wpłata wewnętrzna")]
        InternalPayment = 66,
        [Description("Wypłata wewnętrzna")]
        InternalWithdrawal = 67,
        /// <summary>
        /// Purchase VAT invoices and simplified purchase bills, 68 to 71, follow the same
        /// base-then-correction layout as the 40 to 43 sales block.
        /// </summary>
        [Description("Faktura VAT zakupu")]
        PurchaseInvoiceVAT = 68,
        [Description("Faktura korygująca VAT zakupu")]
        PurchaseInvoiceVATCorrection = 69,
        [Description("Rachunek uproszczony zakupu")]
        SimplifiedPurchaseAccount = 70,
        [Description("Rachunek korygujący zakupu")]
        SimplifiedCorrectionAccount = 71,
        [Description("Dokument importowy")]
        ImportDocument = 72,
        [Description("Dokument importowy korekta")]
        ImportDocumentCorrection = 73,
        /// <summary>
        /// Internal revenue and internal expenditure each pair a base with its correction at 74/75
        /// and 76/77.
        /// </summary>
        [Description("Przychód wewnętrzny")]
        InternalRevenue = 74,
        [Description("Przychód wewnętrzny korekta")]
        InternalRevenueCorrection = 75,
        [Description("Rozchód wewnętrzny")]
        InternalExpenditure = 76,
        [Description("Rozchód wewnętrzny korekta")]
        InternalExpenditureCorrection = 77,
        /// <summary>
        /// Warehouse codes do not keep the base-plus-one rule. Warehouse release is 78 with its
        /// correction at 88, and warehouse receipt is 89 with its correction at 81. Only the moves,
        /// 82 to 85, pair adjacently.
        /// </summary>
        [Description("Wydanie z magazynu")]
        WarehouseOut = 78,
        /// <summary>
        /// The plain bill sits at 79 between warehouse codes, and 80 has no member.
        /// </summary>
        [Description("Rachunek")]
        Account = 79,
        [Description("Przyjęcie do magazynu korekta")]
        WarehouseInCorrection = 81,
        [Description("Przesunięcie magazynowe plus")]
        WarehouseMovePlus = 82,
        [Description("Przesunięcie magazynowe plus korekta")]
        WarehouseMovePlusCorrection = 83,
        [Description("Przesunięcie magazynowe minus")]
        WarehouseMoveMinus = 84,
        [Description("Przesunięcie magazynowe minus korekta")]
        WarehouseMoveMinusCorrection = 85,
        /// <summary>
        /// Foreign order 86 and own order 87 have currency variants further down at 103 and 104.
        /// </summary>
        [Description("Zamówienie obce")]
        ForeignOrder = 86,
        [Description("Zamówienie własne")]
        OwnOrder = 87,
        [Description("Wydanie z magazynu korekta")]
        WarehouseOutCorrection = 88,
        [Description("Przyjęcie do magazynu")]
        WarehouseIn = 89,
        /// <summary>
        /// Warehouse value correction 90 and revaluation 91 close this block; 92 to 96 have no
        /// members.
        /// </summary>
        [Description("Korekta wartości magazynu")]
        WaherouseValueCorrection = 90,
        [Description("Przecena wartości magazynu")]
        DiscountWarehouseValue = 91,
        [Description("Rachunek zakupu")]
        PurchaseAccount = 97,
        [Description("Rachunek korygujący zakupu")]
        PurchaseAccountCorrection = 98,
        /// <summary>
        /// RR VAT invoices take 99/100 and currency VAT invoices 101/102, each as base then
        /// correction.
        /// </summary>
        [Description("Faktura VAT RR")]
        InvoiceVATRR = 99,
        [Description("Faktura korygująca VAT RR")]
        InvoiceVATRRCorrection = 100,
        [Description("Faktura VAT w walucie")]
        InvoiceVATCurrency = 101,
        [Description("Faktura korygująca VAT w walucie")]
        InvoiceVATCurrencyCorrection = 102,
        [Description("Zamówienie obce w walucie")]
        ForeignOrderCurrency = 103,
        [Description("Zamówienie własne w walucie")]
        OwnOrderCurrency = 104,
        /// <summary>
        /// Cash-method invoices take 106/107; 105 and 108 have no members.
        /// </summary>
        [Description("Faktura - metoda kasowa")]
        InvoiceCashMethod = 106,
        [Description("Faktura korygująca - metoda kasowa")]
        InvoiceCashMethodCorrection = 107,
        /// <summary>
        /// Contract and its correction at 122 are both labelled archival.
        /// </summary>
        [Description("Kontrakt (archiwalny)")]
        Contract = 109,
        /// <summary>
        /// Intra-community supply 114 and purchase invoice 115 have corrections six higher, at 120
        /// and 121, not one higher.
        /// </summary>
        [Description("Wewnątrzwspólnotowa dostawa towaru")]
        IntraCommunitySupply = 114,
        [Description("Faktura nabycia")]
        PurchaseInvoice = 115,
        [Description("Wewnątrzwspólnotowa dostawa korekta")]
        IntraCommunitySupplyCorrection = 120,
        [Description("Faktura nabycia korekta")]
        PurchaseInvoiceCorrection = 121,
        [Description("Kontrakt zaliczkowy korekta (archiwalny)")]
        ContractCorrection = 122,
        /// <summary>
        /// Margin invoice 124/125 and currency sales bill 126/127 pair base and correction again.
        /// </summary>
        [Description("Faktura marża")]
        InvoiceMargin = 124,
        [Description("Faktura marża korekta")]
        InvoiceMarginCorrection = 125,
        [Description("Rachunek sprzedaży w walucie")]
        PurchaseAccountCurrency = 126,
        [Description("Rachunek sprzedaży w walucie korekta")]
        PurchaseAccountCurrencyCorrection = 127,
        /// <summary>
        /// Production documents take 129 to 133: release and receipt with their corrections, then
        /// the production order.
        /// </summary>
        [Description("Wydanie do produkcji")]
        WarehouseOutProduction = 129,
        [Description("Wydanie do produkcji korekta")]
        WarehouseOutProductionCorrection = 130,
        [Description("Przyjęcie z produkcji")]
        WarehouseInProduction = 131,
        [Description("Przyjęcie z produkcji korekta")]
        WarehouseInProductionCorrection = 132,
        [Description("Zlecenie produkcyjne")]
        ProductionOrder = 133,
        /// <summary>
        /// Sales contract and advance take 134 to 137; their currency versions at 150 to 153 keep
        /// the same order, offset by 16 (134 + 16 = 150).
        /// </summary>
        [Description("Kontrakt sprzedaży")]
        SalesContract = 134,
        [Description("Kontrakt sprzedaży korekta")]
        SalesContractCorrection = 135,
        [Description("Zaliczka sprzedaży")]
        SalesAdvance = 136,
        [Description("Zaliczka sprzedaży korekta")]
        SalesAdvanceCorrection = 137,
        [Description("Faktura VAT zakupu w walucie")]
        PurchaseInvoiceVATCurrency = 138,
        [Description("Faktura VAT zakupu w walucie - korekta")]
        PurchaseInvoiceVATCurrencyCorrection = 139,
        [Description("Kontrakt sprzedaży w walucie")]
        SalesContractCurrency = 150,
        [Description("Kontrakt sprzedaży w walucie korekta")]
        SalesContractCurrencyCorrection = 151,
        [Description("Zaliczka sprzedaży w walucie")]
        SalesAdvanceCurrency = 152,
        [Description("Zaliczka sprzedaży w walucie korekta")]
        SalesAdvanceCurrencyCorrection = 153,
        /// <summary>
        /// Periodic report 154 has a companion for corrections at 155.
        /// </summary>
        [Description("Raport okresowy")]
        PeriodicReport = 154,
        [Description("Raport okresowy dla korekt")]
        PeriodicReportForCorrection = 155,
        [Description("List przewozowy")]
        Waybill = 156,
        /// <summary>
        /// New advance invoices list the currency pair, 157/158, before the domestic pair, 159/160.
        /// </summary>
        [Description("Nowa faktura zaliczkowa walutowa")]
        NewInvoiceAdvanceCurrency = 157,
        [Description("Nowa faktura zaliczkowa walutowa korekta")]
        NewInvoiceAdvanceCurrencyCorrection = 158,
        [Description("Nowa faktura zaliczkowa")]
        NewInvoiceAdvance = 159,
        [Description("Nowa faktura zaliczkowa korekta")]
        NewInvoiceAdvanceCorrection = 160,
        /// <summary>
        /// Offer 161 and currency offer 162 are the highest consecutive codes.
        /// </summary>
        [Description("Oferta")]
        Offer = 161,
        [Description("Oferta walutowa")]
        OfferCurrency = 162,
        /// <summary>
        /// This offer kind sits at 999, far above the last other value, 162.
        /// </summary>
        [Description("Oferta zaltelin")]
        ZaltelinOffer = 999
    }
}
