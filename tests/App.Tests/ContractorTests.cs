/*
 * Drives the app's contractor selector through its real screens on a started app, with contractors
 * seeded into its store and a stub back-office server that records what it receives. Each test
 * opens the selector with OpenSelector, then taps rows through Act, which queues the answer for
 * the action sheet the tap opens before clicking. SpinWait polls until the screen, the local store
 * or the server reaches the expected state. The workers send only after RunWorker logs in and
 * enqueues them, so a test can first check that the server received nothing and then check what
 * one worker run sent.
 */
using System.Globalization;
using Acr.UserDialogs;
using Android.App;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.Work;
using AppStart;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Contractors;
using MobileHandel.Core.ViewModels.Orders;
using MobileHandel.Droid;
using MobileHandel.Droid.Workers;
using MvvmCross;
using MvvmCross.Platforms.Android.Views;
using Realms;
using Stubs.MobileHandelServer;

namespace App.Tests
{
    /// <summary>
    /// The contractor selector as the main menu opens it: the contractors found by search and
    /// filter, and what is done for one of them: a visit opened and closed, his details and sale
    /// report, his visit's orders and trade actions, an order started there, a delivery address
    /// added; and what is sent of it.
    /// </summary>
    public class ContractorTests : AppTest
    {

        /// <summary>
        /// Re-read from the current screen on every access, so it follows whichever selector screen
        /// is shown after navigation.
        /// </summary>
        private RecyclerView List => View<RecyclerView>(Resource.Id.list_of_contractors);

        /// <summary>The names on the list's rows; none while the list is being built again.</summary>
        private List<string> Names
        {
            get
            {
                // Reads each attached row's tvName text in child order, so an index here is also
                // the row's child index. A row that is being rebound can throw either exception;
                // both are taken as a list under rebuild and give an empty list, so polling
                // callers just try again.
                try { return Enumerable.Range(0, List.ChildCount).Select(i => List.GetChildAt(i).FindViewById<TextView>(Resource.Id.tvName).Text).ToList(); }
                catch (Exception e) when (e is NullReferenceException or ArgumentOutOfRangeException) { return new List<string>(); }
            }
        }

        /// <summary>A synchronized device with the data file's three shops, visits kept, searching from three letters; the selector opened.</summary>
        private void OpenSelector(SelectorContractorMode mode = SelectorContractorMode.Default)
        {
            // Starts the app the way the host program does. The returned screens back the base
            // class's current-screen lookups used below.
            screens = AndroidStart.Run(null, TextWriter.Null);
            var preferences = Get<IPreferencesService>();
            (preferences.OpenVisit, preferences.SearchAutomaticallyAfter, preferences.WebServiceUrl) = (true, 3, server.BaseUrl);
            var store = Get<IContractorDataAdapter>();
            // Contractor 1 has unpaid invoices and contractor 3 has overdue ones, while contractor
            // 2 has neither; the filter test relies on this split. The addresses are what the
            // search test matches against.
            store.InsertOrReplace(new Contractor { Id = 1, Code = "PIEK-KLOS", Name = "Piekarnia Kłos", Nip = "1234563218", Address = new ContractorAddress { FullAddress = "ul. Przykładowa 12A/3, 02-001 Warszawa" }, HasUpaidInvoices = true });
            // The only contractor with a price list and payment days; the visit and order tests
            // use it.
            store.InsertOrReplace(new Contractor { Id = 2, Code = "SKLEP-ZAKATEK", Name = "Sklep Spożywczy Zakątek", Nip = "7751001452", PriceListId = 2, PaymentDays = 14, Address = new ContractorAddress { FullAddress = "ul. Leśna 4, 32-020 Wieliczka" } });
            store.InsertOrReplace(new Contractor { Id = 3, Code = "DELIKATESY-MAK", Name = "Delikatesy Mak s.c.", Nip = "9542231234", Address = new ContractorAddress { FullAddress = "al. Pokoju 18, 31-548 Kraków" }, HasExiredInvoices = true });
            // In any other mode the caller navigates itself, because it needs the task that
            // returns the chosen contractor.
            if (mode == SelectorContractorMode.Default)
                OnMainThread(() => Get<INavigationService>().Navigate<ContractorSelectorViewModel, ContractorSelectorOptions>(new ContractorSelectorOptions { Mode = mode }));
            // For a mode other than Default, the condition is true at once and nothing is awaited.
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "ContractorSelectorView" || mode != SelectorContractorMode.Default, TimeSpan.FromSeconds(10)));
        }

        /// <summary>Taps the contractor's row and picks the action of that name.</summary>
        private void Act(string name, string action)
        {
            // Queued before the tap so the action sheet the tap raises takes this answer. A null
            // action queues nothing, which fits the choosing mode, where a tap returns the
            // contractor straight away.
            if (action != null)
                UserDialogs.Answers.Enqueue(action);
            // Waits until the row is attached. On a timeout, the message lists the names that were
            // shown.
            Assert.True(SpinWait.SpinUntil(() => Names.Contains(name), TimeSpan.FromSeconds(10)), string.Join(", ", Names));
            // Names keeps child order, so its index finds the child to click.
            List.GetChildAt(Names.IndexOf(name)).PerformClick();
        }

        private void LogIn()
        {
            // A fresh session id each time; the session must open successfully before any worker
            // is run.
            Assert.True(Get<IMobileUsersRepository>().OpenNewSession(Guid.NewGuid().ToString(), "jkowalski", "Wiosna2025").IsSucceed);
            // Without this flag the screen's workers send nothing, as the visit test's logged-out
            // check shows.
            Get<IPreferencesService>().IsLogged = true;
        }

        private void RunWorker<T>() where T : Worker
        {
            // Logs in first, so the worker actually sends this time.
            LogIn();
            // The work name is the worker's type name. With Keep, a request that is already
            // pending under that name is not queued a second time.
            WorkManager.GetInstance(Screen).BeginUniqueWork(typeof(T).Name, ExistingWorkPolicy.Keep, OneTimeWorkRequest.Builder.From<T>().Build()).Enqueue();
        }

        [Fact]
        public void TheSearchShowsTheContractorsWhoseNameCodeOrAddressHoldsIt()
        {
            OpenSelector();
            // All three seeded contractors are listed, ordered by name.
            Assert.True(SpinWait.SpinUntil(() => List.ChildCount == 3, TimeSpan.FromSeconds(10)));
            Assert.Equal(new[] { "Delikatesy Mak s.c.", "Piekarnia Kłos", "Sklep Spożywczy Zakątek" }, Names);

            // Lower-case text finds the capitalised name, so matching does not depend on case.
            View<EditText>(Resource.Id.contractor_search_field).Text = "zakąt";

            Assert.True(SpinWait.SpinUntil(() => List.ChildCount == 1, TimeSpan.FromSeconds(10)));
            Assert.Equal("Sklep Spożywczy Zakątek", Names.Single());
            // The address row shows the contractor's full address exactly as it was seeded.
            Assert.Equal("ul. Leśna 4, 32-020 Wieliczka", List.GetChildAt(0).FindViewById<TextView>(Resource.Id.tvAddress).Text);

            // A search is typed only once the last one has finished, as the screen skips one while its progress bar shows.
            Assert.True(SpinWait.SpinUntil(() => View<ProgressBar>(Resource.Id.contractor_progress_bar).Visibility == Android.Views.ViewStates.Gone, TimeSpan.FromSeconds(10)));
            // This text occurs only in contractor 3's address, not in any name or code, so the hit
            // shows that addresses are searched too.
            View<EditText>(Resource.Id.contractor_search_field).Text = "kraków";
            // Waits on the whole sequence because the list passes through an empty rebuild before
            // showing the result.
            Assert.True(SpinWait.SpinUntil(() => Names.SequenceEqual(new[] { "Delikatesy Mak s.c." }), TimeSpan.FromSeconds(10)));
        }

        /// <summary>Opened and closed while logged out (the workers the screen starts send nothing then), both reach the back office at the visit worker's next run.</summary>
        [Fact]
        public void AVisitOpenedAndClosedAtAContractorReachesTheBackOfficeThroughTheVisitWorker()
        {
            OpenSelector();
            // The action-sheet answer that opens a visit at contractor 1.
            Act("Piekarnia Kłos", "Otwórz wizytę");
            Assert.True(SpinWait.SpinUntil(() => Get<IVisitDataAdapter>().GetOpenedVisit(1).Model != null, TimeSpan.FromSeconds(10)));
            // The same row's sheet now offers closing, which leaves no visit open.
            Act("Piekarnia Kłos", "Zamknij wizytę");
            Assert.True(SpinWait.SpinUntil(() => Get<IVisitDataAdapter>().GetOpenedVisits().Model.Count == 0, TimeSpan.FromSeconds(10)));
            // Still logged out, so neither the open nor the close has reached the server.
            Assert.Empty(server.Received("AddNewAction"));

            RunWorker<VisitWorker>();

            // The single stored visit is marked as sent once its close has gone out.
            Assert.True(SpinWait.SpinUntil(() => Get<IVisitDataAdapter>().GetAll().Model.Single().IsCloseSent, TimeSpan.FromSeconds(10)));
            var actions = server.Received("AddNewAction");
            // The type arrives as an int and is read through the server's action-type enum. Both
            // actions are for contractor 1, with the open before the close.
            Assert.Equal(new[] { ("OpenVisit", 1), ("CloseVisit", 1) }, actions.Select(a => (((zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_ActionType)(int)a["Type"]).ToString(), (int)a["ContractorId"])));
            // Each action carries its own GUID.
            Assert.NotEqual((string)actions[0]["ActionGUID"], (string)actions[1]["ActionGUID"]);
        }

        /// <summary>A second visit is refused while one is open at another contractor; the open one is kept.</summary>
        [Fact]
        public void AVisitIsNotOpenedWhileAnotherIsOpen()
        {
            OpenSelector();
            Act("Piekarnia Kłos", "Otwórz wizytę");
            Assert.True(SpinWait.SpinUntil(() => Get<IVisitDataAdapter>().GetOpenedVisit(1).Model != null, TimeSpan.FromSeconds(10)));

            // A different contractor than the one whose visit is open.
            Act("Delikatesy Mak s.c.", "Otwórz wizytę");

            // The refusal reaches the test only as the dialog text written to the console.
            Assert.True(SpinWait.SpinUntil(() => console.ToString().Contains("Najpierw zamknij otwartą wizytę"), TimeSpan.FromSeconds(10)));
            // The visit opened first, at contractor 1, is the one that stays open.
            Assert.Equal(1, Get<IVisitDataAdapter>().GetOpenedVisits().Model.Single().ContractorId);
        }

        /// <summary>A visit opened at the contractor, his visit screen, and an order started there for him.</summary>
        [Fact]
        public void AnOrderStartedFromTheVisitIsForItsContractor()
        {
            OpenSelector();
            Act("Sklep Spożywczy Zakątek", "Otwórz wizytę");
            Assert.True(SpinWait.SpinUntil(() => Get<IVisitDataAdapter>().GetOpenedVisit(2).Model != null, TimeSpan.FromSeconds(10)));

            // With a visit open at contractor 2, "Zamówienie" leads to that visit's screen.
            Act("Sklep Spożywczy Zakątek", "Zamówienie");
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "VisitView", TimeSpan.FromSeconds(10)));
            // A new visit has no actions yet, so its empty-state text shows.
            Assert.True(SpinWait.SpinUntil(() => View<TextView>(Resource.Id.visitNoItems).Visibility == Android.Views.ViewStates.Visible, TimeSpan.FromSeconds(10)));
            Assert.Equal("Sklep Spożywczy Zakątek", View<TextView>(Resource.Id.visitContractor).Text);
            // From this screen, the new-action button starts an order.
            View<Button>(Resource.Id.visitNewAction).PerformClick();

            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "OrderSelectedPoductsView", TimeSpan.FromSeconds(10)));
            var order = (OrderSelectedPoductsViewModel)((MvxActivity)Screen).ViewModel;
            // The order's buyer is taken from the visit's contractor, id 2.
            Assert.Equal((2, "Sklep Spożywczy Zakątek"), (order.Order.Customer.Id, order.Order.Customer.Name));
        }

        /// <summary>
        /// The visit lists the contractor's orders only; one copied to a new order leaves out the
        /// product no longer held (once the user agrees) and opens on the payment step.
        /// </summary>
        [Fact]
        public void AnOrderCopiedOnTheVisitKeepsItsContractorAndTheProductsStillHeld()
        {
            OpenSelector();
            var orders = Get<IOrderDataAdapter>();
            var bread = new Product { Id = 1, Code = "CHL-ZYT", Name = "Chleb żytni", Unit = "szt", Vat = 5m, Active = true };
            // Builds a one-piece position priced gross at 5% VAT, with net as gross / 1.05; for
            // example 10.5 gives 10.00. A null product gives ProductId 9 and no Product object.
            OrderItem Item(Product product, string name, decimal gross) => new OrderItem { ProductId = product?.Id ?? 9, Product = product, ProductName = name, PositionName = name, Unit = "szt", Quantity = 1m, Vat = 5m, PriceNet = gross / 1.05m, PriceGross = gross, ValueNet = gross / 1.05m, ValueGross = gross };
            // Contractor 2's order holds one position with a product and one without.
            orders.InsertOrReplaceOrder(new Order { ContractorId = 2, Customer = new Buyer { Id = 2, Name = "Sklep Spożywczy Zakątek" }, IssueDate = DateTime.Now, Positions = new List<OrderItem> { Item(bread, "Chleb żytni", 10.5m), Item(null, "Bułka wycofana", 2.1m) } });
            // An order for contractor 1 that must not appear on contractor 2's visit.
            orders.InsertOrReplaceOrder(new Order { ContractorId = 1, Customer = new Buyer { Id = 1, Name = "Piekarnia Kłos" }, IssueDate = DateTime.Now });
            Act("Sklep Spożywczy Zakątek", "Zamówienie");
            // Exactly one listed action proves that the visit lists only its own contractor's
            // orders.
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "VisitView" && View<RecyclerView>(Resource.Id.lv_actions).ChildCount == 1, TimeSpan.FromSeconds(10)));

            // The answer the tapped order's action sheet takes.
            UserDialogs.Answers.Enqueue("Kopiuj do nowego");
            View<RecyclerView>(Resource.Id.lv_actions).GetChildAt(0).PerformClick();

            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "OrderPaymentView", TimeSpan.FromSeconds(10)));
            // The dropped position's name, prefixed with a dash, appears in the message shown to
            // the user.
            Assert.Contains("- Bułka wycofana", console.ToString());
            var copy = ((OrderPaymentViewModel)((MvxActivity)Screen).ViewModel).Order;
            // The copy's gross of 10.5 is the kept position alone. The copy starts as not sent and
            // keeps customer 2.
            Assert.Equal((2, "Chleb żytni", 10.5m, DocumentStatus.NotSent), (copy.Customer.Id, copy.Positions.Single().ProductName, copy.GrossValue, copy.DocumentStatus));
            // The original and the copy are both stored for contractor 2.
            Assert.Equal(2, orders.GetCountByContractorId(2).Model);
        }

        /// <summary>An address added on the contractor's delivery addresses, shown there, and sent by the delivery address worker.</summary>
        [Fact]
        public void ADeliveryAddressAddedForTheContractorReachesTheBackOfficeThroughItsWorker()
        {
            OpenSelector();
            Act("Piekarnia Kłos", "Adresy dostaw");
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "DeliveryAddressesView", TimeSpan.FromSeconds(10)));
            View<Button>(Resource.Id.deliveryAddressAdd).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "DeliveryAddressEditView", TimeSpan.FromSeconds(10)));
            View<EditText>(Resource.Id.deliveryAddressNameEdit).Text = "Magazyn";
            View<EditText>(Resource.Id.deliveryAddressStreetEdit).Text = "ul. Składowa";
            View<EditText>(Resource.Id.deliveryAddressHouseEdit).Text = "7";
            View<EditText>(Resource.Id.deliveryAddressPostCodeEdit).Text = "02-002";
            // The first save has no city, so it is refused with a message that names the required
            // fields.
            View<Button>(Resource.Id.deliveryAddressSave).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => console.ToString().Contains("Podaj nazwę, ulicę, kod pocztowy i miejscowość."), TimeSpan.FromSeconds(10)));
            View<EditText>(Resource.Id.deliveryAddressCityEdit).Text = "Warszawa";
            View<Button>(Resource.Id.deliveryAddressSave).PerformClick();

            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "DeliveryAddressesView" && View<ListView>(Resource.Id.deliveryAddressesList).ChildCount == 1, TimeSpan.FromSeconds(10)));
            // The list shows the parts joined as "street house, postcode city".
            Assert.Equal("ul. Składowa 7, 02-002 Warszawa", View<ListView>(Resource.Id.deliveryAddressesList).GetChildAt(0).FindViewById<TextView>(Resource.Id.deliveryAddressFull).Text);
            // Still logged out, so the address has not been sent yet.
            Assert.Empty(server.Received("AddNewAction"));

            RunWorker<DeliveryAddressWorker>();

            var addresses = Get<IAddressDataAdapter>();
            // The stored address is marked as sent once the worker's request succeeds.
            Assert.True(SpinWait.SpinUntil(() => addresses.GetByContractorId(1).Model.Single().AddressSendStatus == ContractorSendStatus.SendCompleted, TimeSpan.FromSeconds(10)));
            var action = server.Received("AddNewAction").Single();
            // The action type number as the server receives it, for contractor 1.
            Assert.Equal((15, 1), ((int)action["Type"], (int)action["ContractorId"]));
            Assert.Contains("ul. Składowa 7, 02-002 Warszawa", (string)action["Description"]);
            // The Id the server received on the action is stored on the address as HMId.
            Assert.Equal((int)action["Id"], addresses.GetByContractorId(1).Model.Single().HMId);
        }

        /// <summary>A trade action added on the contractor's visit screen, sent from there, reaches the back office at the merchandising worker's run.</summary>
        [Fact]
        public void ATradeActionSentFromTheVisitReachesTheBackOfficeThroughTheMerchandisingWorker()
        {
            OpenSelector();
            // Grants the merchandising permission before the visit screen is opened.
            Get<IPermissionsService>().IsCanHaveMerchandisingAccess = true;
            var actions = Get<ITradeActionDataAdapter>();
            Act("Piekarnia Kłos", "Akcje handlowe i marketingowe");
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "VisitView", TimeSpan.FromSeconds(10)));
            // On a visit opened through this action, the new-action button leads to the
            // merchandising form rather than an order.
            View<Button>(Resource.Id.visitNewAction).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "MerchandisingActionView", TimeSpan.FromSeconds(10)));
            // The form shows the visit's contractor, contractor 1.
            Assert.Equal("Piekarnia Kłos", View<TextView>(Resource.Id.merchandisingContractor).Text);
            View<EditText>(Resource.Id.merchandisingDescription).Text = "Ekspozycja pieczywa przy kasie";
            View<Button>(Resource.Id.merchandisingSave).PerformClick();
            // After saving, the visit lists exactly one action.
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "VisitView" && View<RecyclerView>(Resource.Id.lv_actions).ChildCount == 1, TimeSpan.FromSeconds(10)));

            // "Wyślij" only marks the action for sending: its status becomes Sending while the
            // server still has nothing.
            UserDialogs.Answers.Enqueue("Wyślij");
            View<RecyclerView>(Resource.Id.lv_actions).GetChildAt(0).PerformClick();

            Assert.True(SpinWait.SpinUntil(() => actions.GetAll().Model.Single().DocumentStatus == DocumentStatus.Sending, TimeSpan.FromSeconds(10)));
            Assert.Empty(server.Received("AddNewAction"));
            // The worker type is named MarchandisingWorker as spelled here.
            RunWorker<MarchandisingWorker>();

            // The worker's successful send confirms the action.
            Assert.True(SpinWait.SpinUntil(() => actions.GetAll().Model.Single().DocumentStatus == DocumentStatus.Confirmed, TimeSpan.FromSeconds(10)));
            var sent = server.Received("AddNewAction").Single();
            // Type 2, contractor 1, and the typed description, as the server receives them.
            Assert.Equal((2, 1, "Ekspozycja pieczywa przy kasie"), ((int)sent["Type"], (int)sent["ContractorId"], (string)sent["Description"]));
            // The server receives the same GUID as the locally stored action.
            Assert.Equal(actions.GetAll().Model.Single().Guid, (string)sent["ActionGUID"]);
        }

        /// <summary>The contractor's details open on their screen with his data, and his sale report with the back office's net sales per month, or its refusal.</summary>
        [Fact]
        public void TheDetailsAndTheSaleReportOpenOnTheirScreensWithTheContractorsData()
        {
            OpenSelector();
            // Grants the permission the sale-report action needs.
            Get<IPermissionsService>().IsCanCreateSaleRaport = true;
            Act("Sklep Spożywczy Zakątek", "Szczegóły kontrahenta");
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "ContractorDetailsView", TimeSpan.FromSeconds(30)));
            // Reads code, name, NIP, address and verification status in that order. The seeded
            // contractor sets no verification field, and the screen shows "Nieznany" for it.
            Assert.Equal(new[] { "SKLEP-ZAKATEK", "Sklep Spożywczy Zakątek", "NIP: 7751001452", "ul. Leśna 4, 32-020 Wieliczka", "Nieznany" },
                new[] { Resource.Id.contractorDetailsCode, Resource.Id.contractorDetailsName, Resource.Id.contractorDetailsNip, Resource.Id.contractorDetailsAddress, Resource.Id.contractorDetailsVerifyStatus }.Select(id => View<TextView>(id).Text));
            // Closes the details screen so that the selector is current again for the next Act.
            Screen.Finish();

            // Opens the report from the selector, waits until its text is filled, checks the
            // contractor shown in the header, and closes the screen before returning the text.
            string Raport()
            {
                Act("Sklep Spożywczy Zakątek", "Raport sprzedaży");
                Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "ContractorSaleRaportView" && View<TextView>(Resource.Id.saleRaportText).Text?.Length > 0, TimeSpan.FromSeconds(30)));
                Assert.Equal("Sklep Spożywczy Zakątek", View<TextView>(Resource.Id.saleRaportContractor).Text);
                var text = View<TextView>(Resource.Id.saleRaportText).Text;
                Screen.Finish();
                return text;
            }
            // While logged out, the report text is the no-session message.
            Assert.Equal("Brak aktywnej sesji.", Raport());
            LogIn();
            // Once logged in, the report shows one line per month, in the form the stub server's
            // data produces, with comma decimals.
            Assert.Equal("2025-11: 182,93 (0,00)", Raport());
        }

        [Fact]
        public async Task InAChoosingModeTheTappedContractorGoesBackToTheCaller()
        {
            // ReturnValue mode makes OpenSelector skip navigation and its screen wait.
            OpenSelector(SelectorContractorMode.ReturnValue);
            // Navigating with a Contractor result type gives a task that completes with the
            // contractor the user taps.
            var chosen = OnMainThread(() => Get<INavigationService>().Navigate<ContractorSelectorViewModel, ContractorSelectorOptions, Contractor>(new ContractorSelectorOptions { Mode = SelectorContractorMode.ReturnValue }));
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "ContractorSelectorView", TimeSpan.FromSeconds(10)));

            // No answer is queued, because in this mode the tap returns the contractor directly.
            Act("Delikatesy Mak s.c.", null);

            // The tapped row was contractor 3.
            Assert.Equal(3, (await chosen.WaitAsync(TimeSpan.FromSeconds(10))).Id);
        }

        /// <summary>The filter screen's conditions narrow the list: unpaid takes overdue in, overdue alone, then cleared.</summary>
        [Fact]
        public void TheFilterKeepsTheContractorsWithUnpaidOrOverdueInvoices()
        {
            OpenSelector();
            // The search-options icon opens the filter screen.
            View<ImageView>(Resource.Id.contractor_search_options).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "ContractorFilterView", TimeSpan.FromSeconds(10)));
            View<CheckBox>(Resource.Id.filterUnpaidInvoices).Checked = true;
            View<Button>(Resource.Id.contractorFilterApply).PerformClick();

            // The unpaid filter keeps contractor 1 (unpaid) and contractor 3 (overdue), so overdue
            // counts as unpaid; contractor 2 has neither and drops out.
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "ContractorSelectorView" && Names.SequenceEqual(new[] { "Delikatesy Mak s.c.", "Piekarnia Kłos" }), TimeSpan.FromSeconds(10)), string.Join(", ", Names));

            View<ImageView>(Resource.Id.contractor_search_options).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "ContractorFilterView", TimeSpan.FromSeconds(10)));
            View<CheckBox>(Resource.Id.filterUnpaidInvoices).Checked = false;
            // The overdue filter alone keeps only contractor 3.
            View<CheckBox>(Resource.Id.filterExpiredInvoices).Checked = true;
            View<Button>(Resource.Id.contractorFilterApply).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "ContractorSelectorView" && Names.SequenceEqual(new[] { "Delikatesy Mak s.c." }), TimeSpan.FromSeconds(10)), string.Join(", ", Names));

            View<ImageView>(Resource.Id.contractor_search_options).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "ContractorFilterView", TimeSpan.FromSeconds(10)));
            // Clear resets the conditions, and applying them lists all three contractors again.
            View<Button>(Resource.Id.contractorFilterClear).PerformClick();
            View<Button>(Resource.Id.contractorFilterApply).PerformClick();
            Assert.True(SpinWait.SpinUntil(() => Screen.GetType().Name == "ContractorSelectorView" && List.ChildCount == 3, TimeSpan.FromSeconds(10)), string.Join(", ", Names));
        }
    }
}
