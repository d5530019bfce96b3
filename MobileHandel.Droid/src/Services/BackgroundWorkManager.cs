/*
 * Schedules the app's main background sync workers on Android's WorkManager as one named chain of
 * one-time requests that run strictly one after another. Because the chain uses
 * ExistingWorkPolicy.Keep, a call made while a chain with that name is still pending or running
 * leaves the existing chain alone and drops the new one.
 */
using AndroidX.Work;
using MobileHandel.Core.Interfaces;
using MobileHandel.Droid.Workers;
using Microsoft.Maui.ApplicationModel;
using System.Collections.Generic;
using MvvmCross.Commands;

namespace MobileHandel.Droid.Services
{
    public class BackgroundWorkManager : IBackgroundWorkManager
    {
        public void StartMainWorkers()
        {
            // The order of this list is the order of execution, and WorkManager starts each
            // request only after the one before it succeeds. If an earlier request fails or is
            // cancelled, the requests after it do not run.
            List<OneTimeWorkRequest> oneTimeWorks = new List<OneTimeWorkRequest>()
            {
                OneTimeWorkRequest.Builder.From<ContractorWorker>().Build(),
                OneTimeWorkRequest.Builder.From<DeliveryAddressWorker>().Build(),
                OneTimeWorkRequest.Builder.From<OrderWorker>().Build(),
                OneTimeWorkRequest.Builder.From<ReciptWorker>().Build(),
                OneTimeWorkRequest.Builder.From<InvoiceWorker>().Build(),
                OneTimeWorkRequest.Builder.From<MobilePaymentHistoryWorker>().Build(),
                OneTimeWorkRequest.Builder.From<MarchandisingWorker>().Build(),
                OneTimeWorkRequest.Builder.From<VisitWorker>().Build(),
                OneTimeWorkRequest.Builder.From<PaymentWorker>().Build(),
                OneTimeWorkRequest.Builder.From<DocumentPrintInfoWorker>().Build(),
                OneTimeWorkRequest.Builder.From<ExceptionLogWorker>().Build(),
                OneTimeWorkRequest.Builder.From<UserSyncTypeWorker>().Build(),
                OneTimeWorkRequest.Builder.From<FastSaleDocumentWorker>().Build(),
                OneTimeWorkRequest.Builder.From<DefaultSettingsWorker>().Build()
            };

            var workManager = WorkManager.GetInstance(Platform.AppContext);
            var continuation = workManager.BeginUniqueWork("BackgroundWorkManager_StartMainWorkers", ExistingWorkPolicy.Keep, oneTimeWorks[0]);

            // The loop starts at 1 because the first request already opens the chain, and the list
            // must not be empty or oneTimeWorks[0] throws.
            for (int i = 1; i < oneTimeWorks.Count; i++)
            {
                continuation = continuation.Then(oneTimeWorks[i]);
            }

            // Nothing is scheduled until Enqueue is called on the final continuation.
            continuation.Enqueue();
        }
    }
}
