/*
 * Declares the fiscal device contract: connection state, reports, configuration queries and
 * printing of receipts, invoices, payments, gift cards and terminal slips. Every method except
 * GetPTU returns an IFiscalizationResult, whose Succeded, Error and Response describe the outcome,
 * with typed variants carrying a Result value. The service is disposable, so the device connection
 * can be released with using.
 */
using zaltelin.Fiscalization.Abstractions.Enums;
using zaltelin.Fiscalization.Abstractions.Interfaces;
using zaltelin.Fiscalization.Abstractions.Models;
using System;
using System.Collections.Generic;

namespace zaltelin.Fiscalization.Abstractions
{
    public interface IFiscalizationService : IDisposable
    {
        bool IsConnected { get; }

        IFiscalizationResult CancelTransaction();

        IFiscalizationResult CashStateReport();

        IFiscalizationResult DailyReport(DateTime date);

        IFiscalizationResult DiscountTypeSet(CalculatingDiscountType type);

        IFiscalizationResult<CalculatingDiscountType?> GetDiscountType();

        IFiscalizationResult<bool?> GetFiscalizationStatus();

        IFiscalizationResult<int> GetLastReciptNumber();

        IFiscalizationResult<DeviceMainStatus> GetMainStatus();

        IFiscalizationResult<MechanismStatus?> GetMechanismStatus();

        /// <summary>
        /// The only method without a result wrapper; it returns a nullable PTU, so the caller must
        /// handle null.
        /// </summary>
        PTU? GetPTU(VatRate vatRate);

        IFiscalizationResult<Dictionary<PTU, VatRate>> GetVatRatesList();

        IFiscalizationResult MonthlyReport(YearMonth date, bool isNotFiscal = false);

        IFiscalizationResult OpenDrawer();

        IFiscalizationResult PrintCardConfirmation(CardConfirmation model);

        /// <summary>
        /// Invoice and receipt printing both return CountersStatus; printKsefInfo defaults to true.
        /// </summary>
        IFiscalizationResult<CountersStatus> PrintInvoice(Invoice model, bool printKsefInfo = true);

        IFiscalizationResult PrintPayment(Payment model);

        IFiscalizationResult<CountersStatus> PrintReceipt(Receipt model);

        IFiscalizationResult PrintGiftCard(GiftCard model);

        IFiscalizationResult PrintTerminalPaymentClient(TerminalPaymentDetails model);

        /// <summary>
        /// printSecondPayment has no default and must always be passed.
        /// </summary>
        IFiscalizationResult PrintTerminalPaymentSeller(TerminalPaymentDetails model, bool printSecondPayment);

        IFiscalizationResult TerminalDailyReport(TerminalDailyRaportData terminalDailyRaportData);

        IFiscalizationResult PrintReturnConfirmation(ReturnPrintModel model);

        IFiscalizationResult PrintTerminalReturnClientConfirmation(TerminalReturnPrintModel model);

        IFiscalizationResult PrintTerminalReturnSellerConfirmation(TerminalReturnPrintModel model);
    }
}
