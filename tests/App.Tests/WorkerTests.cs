/*
 * Checks in one run that the main background workers upload what the device has stored: an
 * exception log, document print info, a fast sale document and default settings. The test starts
 * the app and logs in against a MobileHandelServer. It then writes one record of each kind through
 * the data adapters and services, starts the workers and compares the bodies the server recorded.
 */
using AppStart;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross;
using Realms;
using Stubs.MobileHandelServer;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace App.Tests
{
    public class WorkerTests : IDisposable
    {
        private readonly MobileHandelServer server = new MobileHandelServer();

        /// <summary>
        /// A fresh Realm file per test means the only records waiting in the local database are the
        /// ones written below.
        /// </summary>
        public WorkerTests() => RealmConfiguration.DefaultConfiguration = new RealmConfiguration(Guid.NewGuid().ToString());

        public void Dispose() => server.Dispose();

        // The workers run as one chain, so one run shows what each of them sends; the fast sales and
        // the settings go out without the chain waiting for them.
        [Fact]
        public void TheMainWorkersSendTheStoredExceptionLogsPrintsFastSalesAndDefaultSettingsToTheServer()
        {
            AndroidStart.Run(null, TextWriter.Null);
            var preferences = Mvx.IoCProvider.Resolve<IPreferencesService>();
            preferences.WebServiceUrl = server.BaseUrl;
            Assert.True(Mvx.IoCProvider.Resolve<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
            // The workers read the logged-in flag and the user id from preferences. User id 1 is
            // the value expected later in the sent exception log and settings.
            preferences.IsLogged = true;
            preferences.LoggedUserId = 1;
            // Throwing and catching gives the exception a real stack trace before it is stored.
            try { throw new InvalidOperationException("Brak towaru na magazynie"); }
            catch (Exception ex) { Mvx.IoCProvider.Resolve<IExceptionLogDataAdapter>().InsertOrReplaceException(ex, "Test"); }
            Mvx.IoCProvider.Resolve<IDocumentPrintInfoService>().AddPrintingInfo(7, DocumentTypeDownload.Invoice, true, false, DocumentPrintInfoType.MobilePrinter);
            var fastSale = new FastSaleDocument
            {
                DocumentGUID = Guid.NewGuid().ToString(), ReciptNo = "PAR/12", TotalValue = 9.98m, SaleDate = DateTime.Today, ToSend = true,
                Positions = new List<FastSalePosition> { new FastSalePosition { LP = 1, ProductId = 3, Code = "CHLEB", Name = "Chleb żytni", Price = 4.99m, Quantity = 2, Value = 9.98m } }
            };
            Mvx.IoCProvider.Resolve<IFastSaleDocumentDataAdapter>().InsertOrReplace(fastSale);
            Mvx.IoCProvider.Resolve<IDefaultSettingsDataAdapter>().InsertOrReplace(new DefaultSettings { UserId = 1, DefaultPaymentFormOrder = 2, DefaultSchemaDocumentTypeInvoice = 5, IsToSend = true });

            Mvx.IoCProvider.Resolve<IBackgroundWorkManager>().StartMainWorkers();

            // The wait ends only when both uploads have arrived, with twenty seconds allowed for
            // the whole chain.
            Assert.True(SpinWait.SpinUntil(() => server.Received("SendDefaultSettingsForMerchant").Count > 0 && server.Received("AddNewFastSaleDocument").Count > 0, TimeSpan.FromSeconds(20)));
            var settings = Assert.Single(server.Received("SendDefaultSettingsForMerchant"));
            Assert.Equal((1, 2, 5), ((int)settings["UserId"], (int)settings["DefaultPaymentFormOrder"], (int)settings["DefaultSchemaDocumentTypeInvoice"]));
            // Contains is used rather than Single because other exception logs may reach the
            // server during the run; one log with this message and user id 1 is enough.
            Assert.Contains(server.Received("AddNewExceptionLog"), l => (string)l["Message"] == "Brak towaru na magazynie" && (int)l["UserId"] == 1);
            var print = Assert.Single(server.Received("AddNewDocumentPrintInfo"));
            // The app's enums are compared with the web API's MH_ values: Invoice must arrive as
            // MH_PrintDocumentType.Invoice and MobilePrinter as
            // MH_DocumentPrintInfoType.MobilePrinter.
            Assert.Equal((7, (int)MH_PrintDocumentType.Invoice, (int)MH_DocumentPrintInfoType.MobilePrinter), ((int)print["DocumentId"], (int)print["DocumentType"], (int)print["DocumentPrintInfoType"]));
            var sale = Assert.Single(server.Received("AddNewFastSaleDocument"));
            // The decimal total 9.98 must survive the JSON round trip exactly, and the single
            // position keeps its name.
            Assert.Equal((fastSale.DocumentGUID, "PAR/12", 9.98m), ((string)sale["DocumentGUID"], (string)sale["ReciptNo"], (decimal)sale["TotalValue"]));
            Assert.Equal("Chleb żytni", (string)Assert.Single(sale["Positions"])["Name"]);
        }
    }
}
