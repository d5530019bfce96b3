using zaltelin.Fiscalization.Thermal.Core.Helpers;
using zaltelin.Fiscalization.Thermal.Core.Models;

namespace zaltelin.Fiscalization.Thermal.Core.Interfaces
{
    /// <summary>
    /// Builds printer commands as strings; nothing here talks to the device. The length defaults on
    /// ValidateReciptLine (20, 35, 40) mirror those on NewReciptLine; keep both sets equal, or a
    /// line that passes validation could be built against different limits.
    /// </summary>
    public interface ICommandsService
    {
        /// <summary>
        /// Ustawiamy tryb obsługi błędu
        /// </summary>
        string SetErrorHandling();

        /// <summary>
        /// Pobieramy informacje o ostatnim błędzie
        /// </summary>
        string GetError();

        /// <summary>
        /// Ustawiamy czas i datę
        /// </summary>
        string SetClock(int year, int month, int day, int hour, int minute);

        /// <summary>
        /// Odczytanie podstawowych informacji
        /// </summary>
        string BasicPrinterInfo();

        /// <summary>
        /// Odczyt numeru ostatniego wydrukowanego dokumentu
        /// </summary>
        string GetDocumentNumber();

        /// <summary>
        /// Logowanie kasjera
        /// </summary>
        string CashierLogIn(string cashier, string cashRegNo);

        /// <summary>
        /// Wylogowanie kasjera
        /// </summary>
        string CashierLogOut(string cashier, string cashRegNo);
        /// <summary>
        /// Wydruk raportu dobowego ze zwolnieniem / bez zwolnienia finansowego
        /// <br/>
        /// * MMMM.MM – parametr tylko o wartości ‘“ | „ y | „ z | ‚t” ‘
        /// <br/>
        /// “ – potwierdzenie operacji; „ y | „ z – brak zwolnienia finansowego na wyświetlaczu klienta; ‚t‘ - brak wydruku na drukarce 
        /// </summary>
        string PrintDayRep(int mode, int year, int month, int day, string cashier, string cashRegNo);

        /// <summary>
        /// Anulowanie paragonu i faktury
        /// </summary>
        string CancelRecipt(Int32 conf, Int32 systemNoOccurrence, String cashRegNo, String cashier, String systemNo);

        /// <summary>
        /// Zapowiedź paragonu
        /// </summary>
        string BeginRecipt(int linesNo, string systemNo);

        /// <summary>
        /// Przekazanie nowej pozycji paragonu
        /// </summary>
        string NewReciptLine(ReceiptLine line, Char ptuSymbol,
            int discountDescCharacters = 20,
            int productDescCharacters = 35,
            int productNameCharacters = 40);

        /// <summary>
        /// Walidacja parametru
        /// </summary>
        Boolean ValidateReciptLine(out List<String> messages, ReceiptLine line, Dictionary<Char, String> ptu,
            int discountDescCharacters = 20,
            int productDescCharacters = 35,
            int productNameCharacters = 40);

        /// <summary>
        /// Zakończenie wydruku paragonu
        /// </summary>
        string EndReciptSimple(decimal payment, decimal total, DiscountTypeEnum rabateType, decimal rabateValue, List<string> lines);

        /// <summary>
        /// Zakończenie wydruku paragonu
        /// </summary>
        string EndReciptExtended(decimal payment, decimal total, DiscountTypeEnum rabateType, PaymentFormEnum paymentForm,
            decimal rabateValue, List<string> lines, string? additionalPaymentFormName = null, Int32 endPrintMode = 0);

        /// <summary>
        /// Przesłanie dodatkowych linii do paragonu
        /// </summary>
        string DefineReceiptInfoLines(List<string> lines);

        /// <summary>
        /// Zakończenie wydruku paragonu
        /// </summary>
        string FinalizeReceiptPrint(Int32 endPrintMode = 0);

        /// <summary>
        /// Wyjściowe z trybu wydruku paragonu
        /// </summary>
        string ExitTransactionMode();

        /// <summary>
        /// Wydruk NIP nabywcy
        /// </summary>
        string PrintBuyerNip(bool bold, string nip);

        /// <summary>
        /// Ustawiamy stawki PTU
        /// </summary>
        string SetPtu(int year, int month, int day, Dictionary<Char, Decimal> ptuDic, string cashRegNo, string cashier);

        /// <summary>
        /// Przygotujemy tekst błędu
        /// </summary>
        string PrepareError(string data);

        /// <summary>
        /// Przygotujemy numer dokumentu
        /// </summary>
        string PrepareDocumentNumber(string message);

        /// <summary>
        /// Wysyłamy informacje o nagłówku faktury
        /// </summary>
        string SendInvoiceBuyerName(List<string> buyerLines);

        /// <summary>
        /// Invoice counterpart of BeginRecipt. It takes an invoice number instead of a line count
        /// and system number.
        /// </summary>
        string BeginInvoice(string invoiceNumber);

        string SendInvoiceBuyerNip(string nip);

        /// <summary>
        /// Unlike EndReciptSimple, only the total is passed: there is no payment, discount or
        /// extra-lines argument.
        /// </summary>
        string EndInvoice(decimal total);

        string SendInvoiceData(InvoiceHeaderData header);

        /// <summary>
        /// Unlike NewReciptLine, this has no length parameters, so the name and description limits
        /// cannot be tuned per call.
        /// </summary>
        string NewInvoiceLine(ReceiptLine line, Char ptuSymbol);

        /// <summary>
        /// The result is keyed by PTU symbol, the same shape ValidateReciptLine takes as its ptu
        /// argument and GetPtu returns.
        /// </summary>
        Dictionary<Char, String> PreparePTU(String message);

    }
}
