/*
 * Drives a fiscal printer through two collaborators: commandsService builds command payloads and
 * parses the printer's replies, and communictionService sends them and reads replies over the link
 * opened with OpenComunication and OpenConnection. PrintReceipt and PrintInvoice follow one
 * sequence. They check the input, read the PTU rate table from the printer, validate every line
 * and the total, and note the last document number. They then send the document commands with a
 * GetError check after each, send ExitTransactionMode in a finally block once the document has
 * begun, and poll until the document number changes. Empty replies are retried with fixed
 * Thread.Sleep pauses, which block the calling thread.
 */
using zaltelin.Fiscalization.Thermal.Core.ExtensionMethods;
using zaltelin.Fiscalization.Thermal.Core.Interfaces;
using zaltelin.Fiscalization.Thermal.Core.Models;
using zaltelin.Fiscalization.Thermal.Core.Exceptions;

namespace zaltelin.Fiscalization.Thermal.Core.Services;

public class FiscalizationService : IFiscalizationService
{
    ICommandsService commandsService;
    ICommunictionService communictionService;

    public FiscalizationService(ICommandsService commandsService, ICommunictionService communictionService)
    {
        this.commandsService = commandsService;
        this.communictionService = communictionService;

    }

    public void OpenComunication(string deviceMac)
    {
        communictionService.OpenComunication(deviceMac);
    }
    public void OpenConnection()
    {
        communictionService.Connect();
    }

    public void CloseConnection()
    {
        communictionService.Close();
    }
    /// <summary>
    /// Reads one reply and lets PrepareError interpret it; any non-empty text is thrown as a
    /// FiscalizationException, so calling this after each command stops a document sequence at the
    /// first rejected step.
    /// </summary>
    public void GetError()
    {
        var response = communictionService.ReadData();
        var error = commandsService.PrepareError(response);
        if (!String.IsNullOrEmpty(error))
            throw new FiscalizationException(error);
    }

/// <summary>
/// Sends the number query once, then reads up to four times (i from 0 to 3), pausing 600 ms after
/// an empty or unparsable reply, so it can block about 2.4 s. The query is not resent between
/// reads, and an empty string means no number was obtained.
/// </summary>
public string GetLastDocumentNumber()
{
    communictionService.SendCommand(commandsService.GetDocumentNumber());

    for (int i = 0; i <= 3; i++)
    {
        string response = communictionService.ReadData();

        if (string.IsNullOrEmpty(response))
        {
            Thread.Sleep(600);
            continue;
        }

        string result = commandsService.PrepareDocumentNumber(response);

        if (!string.IsNullOrEmpty(result))
            return result;

        Thread.Sleep(600);
    }

    return string.Empty;
}

    /// <summary>
    /// Up to four rounds each resend BasicPrinterInfo and then read up to four times with 600 ms
    /// pauses, so at most 16 reads and about 9.6 s of sleeping. It returns the first non-empty
    /// table from PreparePTU, whose string values are later matched against each line's Ptu text,
    /// and null rather than an empty dictionary on failure.
    /// </summary>
    public Dictionary<char, string> GetPtu()
    {

        for (int j = 0; j <= 3; j++)
        {
            communictionService.SendCommand(commandsService.BasicPrinterInfo());

            //Re-wykonania
            for (int i = 0; i <= 3; i++)
            {
                var buffer = communictionService.ReadData();

                if (string.IsNullOrEmpty(buffer))
                {
                    Thread.Sleep(600);
                    continue;
                }

                var ptu = commandsService.PreparePTU(buffer);

                if (!ptu.IsNullOrEmpty())
                return ptu;

                Thread.Sleep(600); 
            }

        }

        return null;
    }

    public string PrintReceipt(Receipt receipt)
    {
        //Dane paragonu
        if (receipt == null) throw new ArgumentNullException("Przesłany paragon jest pusty");
        if (receipt.Lines.IsNullOrEmpty()) throw new ArgumentNullException("Lista pozycji paragonu jest pusta");

        //Pobranie PTU z urządzenia
        var ptu = GetPtu();
        if (ptu.IsNullOrEmpty()) throw new FiscalizationException("Nie udało się pobrać stawek PTU z drukarki");


        //Walidajca długości pozycji
        var validationFlag = true;
        var linesErrors = new List<string>();
        foreach (var line in receipt.Lines)
        {
            // &= keeps validating after a failed line, so every line's errors are collected and
            // reported together; the limits 20, 35 and 40 match those passed to NewReciptLine
            // below.
            validationFlag &= commandsService.ValidateReciptLine(out List<string> errors, line, ptu, 20, 35, 40);
            if (!errors.IsNullOrEmpty())
                linesErrors.AddRange(errors);
        }

        if (!validationFlag)
            throw new FiscalizationException(String.Join(Environment.NewLine, (linesErrors)));

        //Walidacja totalu
        if (receipt.Total != Math.Round((receipt.Lines.Sum(x => { return Math.Round(x.Price * x.Quantity, 2, MidpointRounding.AwayFromZero); })), 2, MidpointRounding.AwayFromZero))
            throw new FiscalizationException("Suma paragonu wyliczona jest różna od sumy przysłanej");



        //Pobranie ostatniego numeru paragonu
        var lastDocumentNumber = string.Empty;

        // Up to four tries, one second apart; if all fail, lastDocumentNumber stays empty and the
        // final loop accepts the first number it reads.
        for (int i = 0; i <= 3; i++)
        {
            lastDocumentNumber = GetLastDocumentNumber();
            if (string.IsNullOrEmpty(lastDocumentNumber))
            {
                Thread.Sleep(1000);
                continue;
            }
            break;
        }
        

        //Drukowanie paragonu fiskalnego
        communictionService.SendCommand(commandsService.BeginRecipt(0, string.Empty));
        // This check runs before the try, so ExitTransactionMode is sent only after the begin
        // command has been accepted.
        GetError();

        try
        {
            foreach (var line in receipt.Lines)
            {
                // The rate is matched as text after "." becomes "," on both sides; if no rate
                // matches, FirstOrDefault gives the default char key.
                communictionService.SendCommand(commandsService.NewReciptLine(line, ptu.FirstOrDefault(x => x.Value.Replace('.',',').Equals(line.Ptu.Replace('.',','))).Key, 20, 35, 40));
                GetError();

            }
            
	    if (!receipt.Nip.IsNullOrEmpty())
	    {
                communictionService.SendCommand(commandsService.PrintBuyerNip(false, receipt.Nip));
                GetError();
            }


            // With split payment, the end command goes out with DocSelection.Fb_Only, followed by
            // one footer info line and FinalizeReceiptPrint, whose reply is checked by the
            // GetError after the if/else. Otherwise a single end command with GB_and_Fb closes the
            // receipt.
            if(receipt.SplitPayment)
            {
                var footer_lines = new List<string>() { "Mechanizm podzielonej platnosci"};
                communictionService.SendCommand(commandsService.EndReciptExtended(receipt.Payment, receipt.Total, receipt.DiscountType, receipt.PaymentForm, receipt.DiscountValue, new(), receipt.AdditionalPaymentFormName, DocSelection.Fb_Only));
                GetError();

                communictionService.SendCommand(commandsService.DefineReceiptInfoLines(footer_lines));
                GetError();

                communictionService.SendCommand(commandsService.FinalizeReceiptPrint(DocSelectionForFinal.GB));

            }
            else
            {
                communictionService.SendCommand(commandsService.EndReciptExtended(receipt.Payment, receipt.Total, receipt.DiscountType, receipt.PaymentForm, receipt.DiscountValue, new(), receipt.AdditionalPaymentFormName, DocSelection.GB_and_Fb ));
            }

            GetError();
        }
        finally
        {
            // Runs whether the sequence finished or a GetError threw, so the exit command is sent
            // in both cases; its reply is not read here.
            communictionService?.SendCommand(commandsService.ExitTransactionMode());
        }


        //Pobranie numeru dokumentu
        var documentNumber = string.Empty;
        // Polls Lines.Count + 4 times, each poll itself lasting up to about 2.4 s plus a
        // one-second pause; a 3-line receipt gets 7 polls. A number equal to the one read before
        // printing means the printer has not yet advanced.
        for (int i = 0; i < receipt.Lines.Count + 4; i++)
        {
            documentNumber = GetLastDocumentNumber();

            if (string.IsNullOrEmpty(documentNumber))
            {
                Thread.Sleep(1000);
                continue;
            }

            if (!String.IsNullOrEmpty(lastDocumentNumber))
            {
                if (!documentNumber.Equals(lastDocumentNumber))
                    return documentNumber;

                Thread.Sleep(1000);
            }
            else
                return documentNumber;

        }


        return string.Empty;
    }

    /// <summary>
    /// Same sequence as PrintReceipt for an invoice. Buyer lines and header data go out after
    /// BeginInvoice and the buyer NIP after the lines. EndInvoice carries the Total, which must
    /// match the rounded line sum exactly as for receipts.
    /// </summary>
    public string PrintInvoice(Invoice invoice)
    {
        //Weryfikacja faktury
        if (invoice == null) throw new ArgumentNullException("invoice", "Przesłana faktura jest pusta");
        if (invoice.Lines.IsNullOrEmpty()) throw new ArgumentNullException("Lines", "Lista pozycji faktury jest pusta");

        //Pobranie PTU z drukarki
        var ptu = GetPtu();
        if (ptu.IsNullOrEmpty()) throw new FiscalizationException("Nie udało się pobrać stawek PTU z drukarki");

        //Walidacja pozycji faktury
        var validationFlag=true;
        var linesErrors = new List<string>();
        foreach (var line in invoice.Lines)
        {
            validationFlag &= commandsService.ValidateReciptLine(out List<string> errors, line, ptu, 20, 35, 40);
            if (!errors.IsNullOrEmpty())
                linesErrors.AddRange(errors);
        }

        if (!validationFlag)
            throw new FiscalizationException(String.Join(Environment.NewLine, (linesErrors)));


        //Weryfikacja totalu wydruku
        var invoiceSum = Math.Round((invoice.Lines.Sum(x => { return Math.Round(x.Price * x.Quantity, 2, MidpointRounding.AwayFromZero); })), 2, MidpointRounding.AwayFromZero);
        if (invoice.Total != invoiceSum)
            throw new FiscalizationException("Suma faktury wyliczona jest różna od sumy przysłanej");


        //Pobranie ostatniego numeru dokumentu
        var lastDocumentNumber = string.Empty;

        // Three tries here, against four in PrintReceipt; an empty result lets the final loop
        // accept any non-empty number.
        for (int i = 0; i < 3; i++)
        {
            lastDocumentNumber = GetLastDocumentNumber();
            if (!string.IsNullOrEmpty(lastDocumentNumber))
                break;
            Thread.Sleep(1000);

        }

        //Rozpoczęcie paragonu fakturowego
        communictionService.SendCommand(commandsService.BeginInvoice(invoice.DocumentCode));
        GetError();

        //Drukowanie nagłówka faktury (Kontrahenta)

        try
        {
            // Buyer lines are sent only when both the header data and its BuyerLines exist; the
            // header data itself is sent in the next step whenever present.
            if (invoice.InvoiceHeaderData?.BuyerLines != null)
            {
                communictionService.SendCommand(commandsService.SendInvoiceBuyerName(invoice.InvoiceHeaderData.BuyerLines));
                GetError();
            }


            //Drukowanie kluczowych pól danych faktury
            if (invoice.InvoiceHeaderData != null)
            {
                communictionService.SendCommand(commandsService.SendInvoiceData(invoice.InvoiceHeaderData));
                GetError();
            }


            //Dodawanie pozycji faktury
            foreach (var line in invoice.Lines)
            {
                // An unmatched rate yields the default char key, as for receipt lines.
                var au = ptu.FirstOrDefault(x => x.Value.Replace('.', ',').Equals(line.Ptu.Replace('.', ','))).Key;
                communictionService.SendCommand(commandsService.NewInvoiceLine(line, au));
                GetError();

            }


            //Drukowanie numeru NIP nabywcy
            if (!invoice.Nip.IsNullOrEmpty())
            {
                communictionService.SendCommand(commandsService.SendInvoiceBuyerNip(invoice.Nip));
                GetError();
            }


            //Zakończenie paragonu fakturowego
            communictionService.SendCommand(commandsService.EndInvoice(invoice.Total));
            GetError();
        }
        finally
        {
            communictionService?.SendCommand(commandsService.ExitTransactionMode());
        }



        //Weryfikacja numeru faktury
        for (int i = 0; i < invoice.Lines.Count + 4; i++)
        {
            var documentNumber = GetLastDocumentNumber();
            // Any non-empty number that differs from the pre-print one counts as the new invoice;
            // after Lines.Count + 4 polls the method gives up and returns an empty string.
            if (!String.IsNullOrEmpty(documentNumber) && documentNumber != lastDocumentNumber)
                return documentNumber;
            Thread.Sleep(1000);
        }


        return "";
    }





}
