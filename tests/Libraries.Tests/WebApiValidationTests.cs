/*
 * Tests the web API view models' own validation. Each check lists the member names of the failed
 * results in the order Validate yields them, so every assertion also fixes that order. Documents,
 * positions, payments, contractors, calendars, actions and logs are each tried empty or broken,
 * and with the smallest set of values that passes.
 */
using System.ComponentModel.DataAnnotations;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage;

namespace Libraries.Tests;

public class WebApiValidationTests
{
    /// <summary>
    /// A result that names several members adds each of them, so a member failing two rules appears
    /// twice.
    /// </summary>
    private static string[] Errors(IValidatableObject model) =>
        model.Validate(new ValidationContext(model)).SelectMany(r => r.MemberNames).ToArray();

    /// <summary>
    /// A fixed day keeps the date rules independent of when the test runs.
    /// </summary>
    private static readonly DateTime Day = new(2026, 12, 1);

    [Fact]
    public void Documents_require_parties_dates_and_positions()
    {
        // An empty order lists every missing field, Recipient and DeliveryDate included. An
        // invoice with an empty Positions list still fails on Positions, so it needs at least one
        // entry.
        Assert.Equal(new[] { "Recipient", "Buyer", "PaymentRegistry", "PaymentFormId", "SaleDate", "IssueDate", "PaymentDate", "DeliveryDate", "Positions" },
            Errors(new MHOrder()));
        Assert.Equal(new[] { "Buyer", "PaymentRegistry", "PaymentFormId", "SaleDate", "IssueDate", "PaymentDate", "Positions" },
            Errors(new MHInvoiceIssue { Positions = new() }));
        // With everything else filled in, only the far-past IssueDate fails.
        Assert.Equal(new[] { "IssueDate" }, Errors(new MHRecipt
        {
            Buyer = new SOrderIssueContractor(), PaymentRegistry = new SPaymentRegistryBase(), PaymentFormId = 1,
            SaleDate = Day, IssueDate = new DateTime(1752, 12, 31), PaymentDate = Day, Positions = new() { new MHReciptPosition() }
        }));
        Assert.Empty(Errors(new MHInvoiceIssue
        {
            Buyer = new SOrderIssueContractor(), PaymentRegistry = new SPaymentRegistryBase(), PaymentFormId = 1,
            SaleDate = Day, IssueDate = Day, PaymentDate = Day, Positions = new() { new MHInvoicePositionIssue() }
        }));
    }

    [Fact]
    public void Positions_need_a_coded_id_or_a_name_and_positive_quantity()
    {
        // An empty position fails on Name, Code, Quantity and No.
        Assert.Equal(new[] { "Name", "Code", "Quantity", "No" }, Errors(new MHOrderPosition()));
        // A Code without an Id fails on Id, and a negative Value fails too. A Name with Value 0
        // passes, so zero is allowed.
        Assert.Equal(new[] { "Id", "Value" }, Errors(new MHReciptPosition { Code = "P1", Quantity = 1, Value = -1, No = 1 }));
        Assert.Empty(Errors(new MHInvoicePositionIssue { Name = "Usługa", Quantity = 1, Value = 0, No = 1 }));
    }

    [Fact]
    public void Payments_need_a_positive_total_or_invoices()
    {
        var negative = new MHPaymentIssue { TotalValue = -1, Currency = "EUR" };
        // A negative total fails two rules on TotalValue. Having no invoices fails Invoices, and
        // the EUR currency with no rate set fails CurrencyRate.
        Assert.Equal(new[] { "TotalValue", "TotalValue", "Invoices", "CurrencyRate" }, Errors(negative));
        // Validate is called here with a null context, and its first message is the lower-bound
        // one.
        Assert.Equal("Wartość pola nie może być mniejsza niż 0.00.", negative.Validate(null).First().ErrorMessage);
        Assert.Equal(new[] { "TypeCode", "Series", "Contractor", "PaymentRegistry", "TotalValue", "Invoices" }, Errors(new SPaymentIssue()));
        Assert.Empty(Errors(new SPaymentIssue
        {
            TypeCode = "KP", Series = "A", Contractor = new SPaymentIssueContractor { Id = 5 }, PaymentRegistry = new SPaymentRegistryBase(),
            Invoices = new() { new SPaymentIssueInvoice { DocumentNumber = "FV/1" } }
        }));
        Assert.Equal(new[] { "Id", "DocumentNumber", "Value" }, Errors(new SPaymentIssueInvoice { Value = -1 }));
        // Id 0 with no Code fails on both Id and Code.
        Assert.Equal(new[] { "Id", "Code" }, Errors(new SPaymentIssueContractor { Id = 0 }));
    }

    [Fact]
    public void Order_contractor_needs_id_code_or_data()
    {
        // Either an Id or Data alone is enough, and Data then needs its own Name.
        Assert.Equal(new[] { "Data", "Id", "Code" }, Errors(new SOrderIssueContractor()));
        Assert.Empty(Errors(new SOrderIssueContractor { Id = 3 }));
        Assert.Empty(Errors(new SOrderIssueContractor { Data = new SOrderIssueContractorData { Name = "Sklep" } }));
        Assert.Equal(new[] { "Name" }, Errors(new SOrderIssueContractorData()));
    }

    [Fact]
    public void Calendar_and_task_keep_their_ranges_in_order()
    {
        // DateFrom after DateTo fails on DateFrom, and a missing task list fails on Tasks. Equal
        // dates with one task pass.
        Assert.Equal(new[] { "DateFrom", "Tasks" }, Errors(new MHCalendar { DateFrom = Day.AddDays(1), DateTo = Day }));
        Assert.Empty(Errors(new MHCalendar { DateFrom = Day, DateTo = Day, Tasks = new() { new MHTask() } }));
        // HourFrom later than HourTo fails on HourFrom.
        Assert.Equal(new[] { "HourFrom" }, Errors(new MHTask { HourFrom = TimeSpan.FromHours(10), HourTo = TimeSpan.FromHours(9) }));
    }

    [Fact]
    public void Actions_need_a_contractor_except_day_actions()
    {
        // Order actions need ContractorId and ActionGUID. CloseDay needs CalendarId but no
        // contractor, while OpenDay passes without either. An undefined type fails on Type and
        // still demands a contractor.
        Assert.Equal(new[] { "ContractorId", "ActionGUID" }, Errors(new MHAction { Type = MH_ActionType.SubmitAnOrder }));
        Assert.Equal(new[] { "CalendarId" }, Errors(new MHAction { Type = MH_ActionType.CloseDay, ActionGUID = Guid.NewGuid() }));
        Assert.Equal(new[] { "Type", "ContractorId" }, Errors(new MHAction { Type = (MH_ActionType)999, ActionGUID = Guid.NewGuid() }));
        Assert.Empty(Errors(new MHAction { Type = MH_ActionType.OpenDay, ActionGUID = Guid.NewGuid() }));
    }

    [Fact]
    public void Logs_require_their_texts()
    {
        Assert.Equal(new[] { "Name", "Message" }, Errors(new MHLogFile()));
        // Every text of an exception log is required, and an AppVersion left at 0 fails as well.
        Assert.Equal(new[] { "Message", "StackTrace", "AppVersion", "AndroidVersion", "DeviceManufacturer", "DeviceModel" }, Errors(new MHMobileExceptionLog()));
        Assert.Empty(Errors(new MHMobileExceptionLog { Message = "m", StackTrace = "s", AppVersion = 1, AndroidVersion = "14", DeviceManufacturer = "x", DeviceModel = "y" }));
    }
}
