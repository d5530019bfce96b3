using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Services.Services
{
    /// <summary>
    /// Receipts with the back office: their quantities verified before they are saved, then sent
    /// (each under its own guid) and given the number and id the back office answers with; printed
    /// on the fiscal printer.
    /// </summary>
    public class ReciptService : IReciptService
    {
        private readonly IReciptDataAdapter reciptDataAdapter;
        private readonly IReciptMapper reciptMapper;
        private readonly IReciptItemMapper reciptItemMapper;
        private readonly IMobileHandelRepository repository;
        private readonly IPreferencesService preferencesService;
        private readonly IDialogService dialogService;

        public ReciptService(IReciptDataAdapter reciptDataAdapter, IReciptMapper reciptMapper, IReciptItemMapper reciptItemMapper,
            IMobileHandelRepository repository, IPreferencesService preferencesService, IDialogService dialogService)
        {
            this.reciptDataAdapter = reciptDataAdapter;
            this.reciptMapper = reciptMapper;
            this.reciptItemMapper = reciptItemMapper;
            this.repository = repository;
            this.preferencesService = preferencesService;
            this.dialogService = dialogService;
        }

        /// <summary>
        /// Prints the receipt on the fiscal printer at the address, through the driver the settings
        /// name: paid in cash with the amount the payment gives, or else by its payment form. False,
        /// with the driver's error shown, when it was not printed.
        /// </summary>
        public Task<bool> PrintRecipt(Recipt recipt, TakePaymentItem takePayment, string printerMacAddress) => Task.Run(() =>
        {
            try
            {
                FiscalReceiptPrinting.Print(recipt.Items, takePayment?.PaidValue, recipt.PaymentForm?.Name, null, printerMacAddress, preferencesService.PrinterFiscalCommunication);
                return true;
            }
            catch (Exception ex)
            {
                dialogService.MessageDialog(ex.Message);
                return false;
            }
        });

        /// <summary>
        /// Asks the back office whether the positions' quantities are there, as the settings verify
        /// them; its messages are shown and the receipt is refused when there are any.
        /// </summary>
        public Task<bool> VerifyQuantites(Recipt recipt)
        {
            if (preferencesService.ReciptQuantityVerification == DocumentQuantityVerification.None)
                return Task.FromResult(true);
            var answer = repository.VerifyDocumentQuantitiesRecipt(reciptItemMapper.Map(recipt.Items, recipt.ShowGrossPrices),
                (MH_DocumentQuantityVerification)preferencesService.ReciptQuantityVerification, preferencesService.TypeOfReciptReservation);
            var messages = answer.IsSucceed ? answer.Value?.Select(m => m.Message).ToList() : new List<string> { answer.Error?.Message };
            if (messages == null || messages.Count == 0)
                return Task.FromResult(true);
            dialogService.MessageDialog(string.Join(Environment.NewLine, messages));
            return Task.FromResult(false);
        }

        public Task<bool> CheckMarketingActions(Recipt order) => Task.FromResult(true);

        public void SynchronizeSettings() { }

        /// <summary>The one receipt, or every one not sent yet; each marked confirmed with the back office's number, or with the error.</summary>
        public List<(int ReciptId, bool Success, string Message)> SendRecipt(int? reciptId, bool sendAll)
        {
            var recipts = sendAll ? reciptDataAdapter.GetAllReciptsToSend().Model : new List<Recipt> { reciptDataAdapter.GetReciptById(reciptId ?? 0).Model };
            var results = new List<(int, bool, string)>();
            foreach (var recipt in recipts ?? new List<Recipt>())
            {
                if (recipt == null)
                    continue;
                var answer = repository.AddNewReciptWithWarnings(reciptMapper.Map(recipt), Guid.NewGuid().ToString(), recipt.HMGuid.ToString());
                var success = answer.IsSucceed && answer.Value.Success;
                var message = answer.IsSucceed ? answer.Value.Message : answer.Error?.Message;
                if (success)
                {
                    recipt.HMId = answer.Value.Value.Id;
                    recipt.Number = answer.Value.Value.Code;
                }
                recipt.DocumentStatus = success ? DocumentStatus.Confirmed : DocumentStatus.Error;
                recipt.SendingErrorMsg = success ? null : message;
                reciptDataAdapter.InsertOrReplaceRecipt(recipt);
                results.Add((recipt.Id, success, message));
            }
            if (results.Count > 0)
                Mvx.IoCProvider?.Resolve<MvvmCross.Plugin.Messenger.IMvxMessenger>()?.Publish(new Models.Messages.ReceiptUpdateMessage(this));
            return results;
        }

        public Task<bool> CancelSending(int reciptId)
        {
            var recipt = reciptDataAdapter.GetReciptById(reciptId).Model;
            if (recipt == null || recipt.DocumentStatus == DocumentStatus.Confirmed)
                return Task.FromResult(false);
            recipt.DocumentStatus = DocumentStatus.Canceled;
            return Task.FromResult(reciptDataAdapter.InsertOrReplaceRecipt(recipt).IsCorrect);
        }

        public Task<int> CreateInvoiceForReceipt(int id) => Task.FromResult(0);
    }
}
