/*
 * Builds printer command strings and parses reply text. Each command method constructs one object
 * from the ThermalCommands namespaces and returns its GenerateCommSequence string; nothing here
 * sends anything, and the class holds no state. Money going into receipt and invoice commands is
 * rounded to two places away from zero. The end-of-receipt methods first reject amounts with more
 * decimals. The unpackers pull an error code, PTU rates and a document number out of replies
 * through GetSubString and a regex split, and PreparePTU's letter-to-rate map is the shape
 * ValidateReciptLine checks a line's Ptu against.
 */
using zaltelin.Fiscalization.Thermal.Core.ExtensionMethods;
using zaltelin.Fiscalization.Thermal.Core.Helpers;
using zaltelin.Fiscalization.Thermal.Core.Interfaces;
using zaltelin.Fiscalization.Thermal.Core.Models;
using System.Text.RegularExpressions;
using CommandsConfig = zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Configuration;
using CommandsBasic = zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Basic;
using CommandsTransaction = zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Transaction;
using CommandsDiagnostic = zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.Diagnostics;
using CommandsReports = zaltelin.Fiscalization.Thermal.Core.ThermalCommands.Other.Reports;

namespace zaltelin.Fiscalization.Thermal.Core.Services
{
    public class ThermalCommandsService : ICommandsService
    {
        #region Commands

        public string SetErrorHandling()
        {
            return new CommandsConfig.LBSERM(3).GenerateCommSequence();
        }

        public string GetError()
        {
            return new CommandsDiagnostic.LBERNRQ().GenerateCommSequence();
        }

        /// <summary>
        /// The last two command arguments are always empty strings; only the date and time come
        /// from the caller.
        /// </summary>
        public string SetClock(int year, int month, int day, int hour, int minute)
        {
            return new CommandsConfig.LBSETCK(year, month, day, hour, minute, string.Empty, string.Empty).GenerateCommSequence();
        }

        public string BasicPrinterInfo()
        {
            return new CommandsDiagnostic.LBFSTRQ(23).GenerateCommSequence();
        }

        public string GetDocumentNumber()
        {
            return new CommandsDiagnostic.LBDOCNO().GenerateCommSequence();
        }

        public string CashierLogIn(string cashier, string cashRegNo)
        {
            return new CommandsBasic.LBLOGIN(cashier, cashRegNo).GenerateCommSequence();
        }

        public string CashierLogOut(string cashier, string cashRegNo)
        {
            return new CommandsBasic.LBLOGOUT(cashier, cashRegNo).GenerateCommSequence();
        }

        /// <summary>
        /// The command receives cashRegNo before cashier, the reverse of this method's parameter
        /// order.
        /// </summary>
        public string PrintDayRep(int mode, int year, int month, int day, string cashier, string cashRegNo)
        {
            return new CommandsReports.LBDAYREP(mode, year, month, day, cashRegNo, cashier).GenerateCommSequence();
        }

        public string CancelRecipt(int conf, int systemNoOccurrence, string cashRegNo, string cashier, string systemNo)
        {
            return new CommandsTransaction.LBTREXITCAN(conf, systemNoOccurrence, cashRegNo, cashier, systemNo).GenerateCommSequence();
        }

        public string BeginRecipt(int linesNo, string systemNo)
        {
            List<string> systemNoList = new List<string>() { systemNo };
            return new CommandsTransaction.LBTRSHDR(linesNo, systemNoList).GenerateCommSequence();
        }

        /// <summary>
        /// Modifies the caller's line: Price and DiscountValue are overwritten with their rounded
        /// values, so the same object shows the rounded amounts afterwards. Quantity is passed
        /// unrounded. The enum fields go as int codes, for example DiscountTypeEnum.percentDiscount
        /// as 1.
        /// </summary>
        public string NewReciptLine(ReceiptLine line, char ptuSymbol, int discountDescCharacters = 20, int productDescCharacters = 35, int productNameCharacters = 40)
        {
            // Away-from-zero rounding to two places turns 2.345 into 2.35 and -2.345 into -2.35,
            // where banker's rounding would give 2.34.
            line.Price = Math.Round(line.Price, 2, MidpointRounding.AwayFromZero);
            line.DiscountValue = Math.Round(line.DiscountValue, 2, MidpointRounding.AwayFromZero);
            return new CommandsTransaction.LBTRSLN(
                line.No, 
                (int)line.DiscountType, 
                (int)line.DiscountDesc, 
                line.ProductName, 
                line.Quantity, 
                ptuSymbol, 
                line.Price, 
                line.DiscountValue, 
                line.DiscountCustomDesc, line.ProductDescription)
            .GenerateCommSequence();
        }

        /// <summary>
        /// Uniwersalna funkcja do obsługi faktur (B2B) i paragonów (B2C).
        /// </summary>
        public string EndReciptSimple(decimal payment, decimal total, DiscountTypeEnum rabateType, decimal rabateValue, List<string> lines)
        {
            // CheckForNumericCompatibility passes only values with at most two decimals, so 10.50
            // goes through and 10.005 throws. The error is a plain Exception whose message is the
            // text NumericCompatibilityException.
            if (!CheckForNumericCompatibility(payment) || !CheckForNumericCompatibility(total) || !CheckForNumericCompatibility(rabateValue))
                throw new Exception("NumericCompatibilityException");

            // After the check above, the values already have at most two decimals, so this
            // rounding leaves their amounts unchanged.
            payment = Math.Round(payment, 2, MidpointRounding.AwayFromZero);
            total = Math.Round(total, 2, MidpointRounding.AwayFromZero);
            rabateValue = Math.Round(rabateValue, 2, MidpointRounding.AwayFromZero);

            return new CommandsTransaction.LBTREXIT((int)rabateType, string.Empty, payment, total, rabateValue, lines).GenerateCommSequence();
        }

        #region Invoice

        public string BeginInvoice(string invoiceNumber)
        {
            return new CommandsTransaction.LBINHDR(invoiceNumber).GenerateCommSequence();
        }

        /// <summary>
        /// Wysyła nazwę nabywcy na fakturze, lub w pozycji uruchomionego paragonu
        /// </summary>
        /// <param name="buyerLines">Lista nazw nabywcy, maks 50 znaków</param>
        public string SendInvoiceBuyerName(List<string> buyerLines)
        {
            return new CommandsTransaction.LBINBUYER(buyerLines).GenerateCommSequence();
        }

        /// <summary>
        /// Nagłówek faktury
        /// </summary>
        public string SendInvoiceData(InvoiceHeaderData header)
        {
            // Passes the six header properties in declaration order. A null header throws
            // NullReferenceException here.
            return new CommandsTransaction.LBINDATA(
                header.IssuerLines,
                header.IssuerPerson,
                header.BuyerLines,
                header.BuyerPerson,
                header.DueDate,
                header.PaymentForm
                )
                .GenerateCommSequence();
        }

        public string SendInvoiceBuyerNip(string nip)
        {
            return new CommandsTransaction.LBINNIP(nip).GenerateCommSequence();
        }

        /// <summary>
        /// Unlike NewReciptLine, this passes Price and DiscountValue as given, without rounding
        /// them or writing them back to line.
        /// </summary>
        public string NewInvoiceLine(ReceiptLine line, char ptuSymbol)
        {
            return new CommandsTransaction.InvoiceLine(
                line.No,
                (int)line.DiscountType,
                (int)line.DiscountDesc,
                line.ProductName,
                line.Quantity,
                ptuSymbol,
                line.Price,
                line.DiscountValue,
                line.DiscountCustomDesc, line.ProductDescription
            ).GenerateCommSequence();
        }

        public string EndInvoice(decimal total)
        {
            // The amount goes out in hundredths as a long: 123.455 rounds to 123.46 and becomes
            // 12346. After rounding, multiplying by 100 gives a whole number, so the cast drops
            // nothing.
            return new CommandsTransaction.LBINEND((long)(Math.Round(total, 2, MidpointRounding.AwayFromZero) * 100)).GenerateCommSequence();
        }

        /// <summary>
        /// Uniwersalna funkcja do obsługi faktur (B2B) i paragonów (B2C).
        /// </summary>
        public string EndReciptExtended(decimal payment, decimal total, DiscountTypeEnum rabateType, PaymentFormEnum paymentForm, decimal rabateValue, List<string> lines, string additionalPaymentFormName = null, int endPrintMode = 0)
        {
            if (!CheckForNumericCompatibility(payment) || !CheckForNumericCompatibility(total) || !CheckForNumericCompatibility(rabateValue))
                throw new Exception("NumericCompatibilityException");

            payment = Math.Round(payment, 2, MidpointRounding.AwayFromZero);
            total = Math.Round(total, 2, MidpointRounding.AwayFromZero);
            rabateValue = Math.Round(rabateValue, 2, MidpointRounding.AwayFromZero);

            // 1 flags cash and 0 flags any other form. For cash the amount goes in the argument
            // after rabateValue; any other form carries it in the dictionaries instead.
            int iPaymentForm = paymentForm == PaymentFormEnum.cash ? 1 : 0;
            // For a non-cash form k, three one-entry maps are built: {k: k}, {k:
            // additionalPaymentFormName or an empty string} and {k: payment}. For cash all three
            // stay null.
            Dictionary<int, int> paymentFormList = iPaymentForm == 0 ? new Dictionary<int, int> { { (int)paymentForm, (int)paymentForm } } : null;
            Dictionary<int, string> paymentFormNameList = iPaymentForm == 0 ? new Dictionary<int, string>() { { (int)paymentForm, additionalPaymentFormName == null ? string.Empty : additionalPaymentFormName } } : null;
            Dictionary<int, decimal> paymentList = iPaymentForm == 0 ? new Dictionary<int, decimal> { { (int)paymentForm, payment } } : null;

            // Only endPrintMode, rabateType, the cash flag, lines, total, rabateValue and the
            // payment values vary. Every other argument is fixed, including the literal text
            // system_number.
            return new CommandsTransaction.LBTRXEND1(
                endPrintMode,
                0,
                (int)rabateType,
                0,
                0,
                0,
                0,
                iPaymentForm,
                paymentFormList,
                0,
                string.Empty, string.Empty,
                "system_number",
                lines,
                paymentFormNameList,
                null, null, null, null,
                string.Empty,
                total,
                rabateValue,
                iPaymentForm == 0 ? 0 : payment,
                paymentList,
                null, null
            ).GenerateCommSequence();
        }

        #endregion

        public string DefineReceiptInfoLines(List<string> lines)
        {
            return new CommandsTransaction.LBTRZINFO(lines).GenerateCommSequence();
        }

        public string FinalizeReceiptPrint(int endPrintMode = 0)
        {
            return new CommandsTransaction.LBTRZEND(endPrintMode).GenerateCommSequence();
        }

        public string ExitTransactionMode()
        {
            // Same command as CancelRecipt, with every number 0 and every text empty.
            return new CommandsTransaction.LBTREXITCAN(0, 0, "", "", "").GenerateCommSequence();
        }

        public string PrintBuyerNip(bool bold, string nip)
        {
            return new CommandsTransaction.LBTRSNIP(bold ? 1 : 0, nip).GenerateCommSequence();
        }

        /// <summary>
        /// Must be called before receipt init
        /// </summary>
        public string SetPtu(int year, int month, int day, Dictionary<char, decimal> ptuDic, string cashRegNo, string cashier)
        {
            return new CommandsConfig.LBSETPTU(year, month, day, ptuDic, cashRegNo, cashier).GenerateCommSequence();

        }

        #endregion

        #region Unpackers

        /// <summary>
        /// Returns null when the reply has no error text or the code is 0. Otherwise it returns a
        /// known code's description, or error255's description for anything unparsable or
        /// undefined.
        /// </summary>
        public string PrepareError(string data)
        {
            // Takes up to three characters after the first 'P' in data, so "...P12#..." yields
            // "12#".
            string message = GetSubString(data, "P", 3);

            if (message.IsNullOrEmpty())
                return null;

            // Cutting at '#' leaves just the digits, so "12#" becomes "12".
            if (message.Contains('#'))
                message = message.Substring(0, message.IndexOf('#'));

            if (!int.TryParse(message, out int errorCode))
                return ErrorEnum.error255.GetDescription();

            if (!Enum.IsDefined(typeof(ErrorEnum), errorCode))
                return ErrorEnum.error255.GetDescription();

            // This runs after IsDefined, so 0 gives null only if ErrorEnum defines 0; otherwise
            // the previous step has already returned error255's description.
            if (errorCode == 0)
                return null;

            return ((ErrorEnum)errorCode).GetDescription();
        }

        /// <summary>
        /// Maps the letters A–G to rate text taken from the reply after its first '/'. For example,
        /// "/23.00/8.00/5.00/0.00/100.00/101.00/101.00" becomes A 23,00, B 8,00, C 5,00, D 0,00, E
        /// zw., F nakt. and G nakt.
        /// </summary>
        public Dictionary<char, string> PreparePTU(string message)
        {
            Dictionary<char, string> result = new Dictionary<char, string>();

            if (!message.Contains('/'))
                return result;

            // Dots turn into commas first. The text then splits on every run of characters other
            // than digits and commas, and the empty piece before the leading '/' and any blank
            // pieces are dropped.
            var values = Regex.Split(message.Substring(message.IndexOf('/')).Replace('.', ','), @"[^0-9\,]+")
                .Where(x => x != "." && x.Trim() != string.Empty).ToList();

            for (int i = 0; i < values.Count; i++)
            {
                // Matched by substring, so any value containing 101 reads as nakt. and any
                // containing 100, such as "100,00", reads as zw.; other rates keep their comma
                // form.
                if (values[i].Contains("101"))
                {
                    values[i] = "nakt.";
                    continue;
                }

                if (values[i].Contains("100"))
                {
                    values[i] = "zw.";
                    continue;
                }
            }

            List<char> ptuLetters = new List<char>() { 'A', 'B', 'C', 'D', 'E', 'F', 'G' };

            // Needs at least seven values: with fewer, values[i] throws
            // ArgumentOutOfRangeException, and values past the seventh are ignored.
            for (int i = 0; i < ptuLetters.Count; i++)
            {
                result.Add(ptuLetters[i], values[i]);
            }

            return result;
        }
        public string PrepareDocumentNumber(string message)
        {
            // Takes up to five characters after the first "P50#X" and cuts them at '/', so
            // "P50#X123/4" gives "123". The result is null when the marker is missing or nothing
            // follows it.
            string result = GetSubString(message, "P50#X", 5);

            if (result.IsNullOrEmpty())
                return null;

            if (result.Contains('/'))
                result = result.Substring(0, result.IndexOf('/'));

            return result;
        }

        /// <summary>
        /// True when the value has at most two decimal places: 1.20 passes, while 1.234 fails
        /// because it differs from its rounding 1.23. Only an exact match counts, so the rounding
        /// mode cannot change the outcome.
        /// </summary>
        private bool CheckForNumericCompatibility(decimal _decimal)
        {
            return _decimal - Math.Round(_decimal, 2) == 0;
        }

        /// <summary>
        /// Collects every problem instead of stopping at the first, and returns true only when
        /// messages stays empty. ptu and line.Ptu must be non-null, since the rate test calls Any
        /// on the dictionary and Replace on the rate.
        /// </summary>
        public bool ValidateReciptLine(out List<string> messages,
            ReceiptLine line,
            Dictionary<char, string> ptu,
            int discountDescCharacters = 20,
            int productDescCharacters = 35,
            int productNameCharacters = 40)
        {
            messages = new List<string>();

            if (!CheckForNumericCompatibility(line.Price) || !CheckForNumericCompatibility(line.DiscountValue))
            {
                messages.Add("Błąd kompatybilności. Rabat lub cena towaru posiadają zbyt dużą dokładność.");
            }

            // Length limits apply only to non-empty text. Each message cites the position number,
            // the actual length and the limit.
            if (!string.IsNullOrEmpty(line.DiscountCustomDesc) && line.DiscountCustomDesc.Length > discountDescCharacters)
            {
                messages.Add($"W pozycji {line.No} długość ({line.DiscountCustomDesc.Length}) pola 'opis rabatu' przekracza maksymalną dozwoloną ilość znaków {discountDescCharacters}.");
            }

            if (!string.IsNullOrEmpty(line.ProductDescription) && line.ProductDescription.Length > productDescCharacters)
            {
                messages.Add($"W pozycji {line.No} długość ({line.ProductDescription.Length}) pola 'opis towaru' przekracza maksymalną dozwoloną ilość znaków {productDescCharacters}.");
            }

            if (!string.IsNullOrEmpty(line.ProductName) && line.ProductName.Length > productNameCharacters)
            {
                messages.Add($"W pozycji {line.No} długość ({line.ProductName.Length}) pola 'nazwa towaru' przekracza maksymalną dozwoloną ilość znaków {productNameCharacters}.");
            }

            if (string.IsNullOrWhiteSpace(line.ProductName))
            {
                messages.Add($"Pozycja {line.No} nie posiada ustawionej nazwy fiskalnej produktu.");
            }

            if (string.IsNullOrWhiteSpace(line.Ptu))
            {
                messages.Add($"Pozycja {line.No} nie posiada ustawionej stawki PTU produktu.");
            }

            // Both rates are compared after turning dots into commas, so "23.00" matches the
            // "23,00" PreparePTU produces and "zw." matches "zw.". An empty ptu dictionary flags
            // every line.
            if (!ptu.Any(x => x.Value.Replace('.', ',').Equals(line.Ptu.Replace('.', ','))))
            {
                messages.Add($"Pozycja {line.No} posiada ustawioną stawkę PTU produktu niedostępną na wybranej drukarce.");
            }

            return messages.IsNullOrEmpty();
        }

        #endregion

        #region Utility

        /// <summary>
        /// Returns the text right after the first occurrence of searchValue, at most maxLen
        /// characters, or null. For data "AP12345", searchValue "P" and maxLen 3: searchIndex is 1
        /// and rest is 7 - 2 = 5, so Substring(2, 3) gives "123".
        /// </summary>
        private string GetSubString(string data, string searchValue, int maxLen)
        {
            if (string.IsNullOrEmpty(data) || string.IsNullOrEmpty(searchValue))
                return null;

            if (!data.Contains(searchValue) || maxLen < 1)
                return null;

            int searchLen = searchValue.Length;
            int searchIndex = data.IndexOf(searchValue);

            int rest = data.Length - (searchIndex + searchLen);
            if (rest <= 0)
                return null;

            return data.Substring(searchIndex + searchLen, rest > maxLen ? maxLen : rest);
        }

        #endregion
    }
}
