/*
 * Tests small helpers from the payment libraries: parsing an error code out of a text, Money
 * arithmetic with currency checks, and which transaction statuses count as success. Expected
 * values are fixed in the test, except the error code, which is taken from the enum itself.
 */
using zaltelin.Mobile.Payments.eService.Core.Enums;
using zaltelin.Mobile.Payments.eService.Core.Helpers;
using zaltelin.Mobile.Payments.eService.Core.Models;
using zaltelin.Payments.Jalrera.Core.Enums;
using zaltelin.Payments.Jalrera.Core.Models;

namespace Libraries.Tests;

public class PaymentsCoreTests
{
    /// <summary>
    /// Null, text without a dash, a non-number after the dash, and a number that is not an
    /// ERROR_CODES member all give null.
    /// </summary>
    [Theory]
    [InlineData(null, null)]
    [InlineData("X123", null)]
    [InlineData("X-abc", null)]
    [InlineData("X-999999", null)]
    public void ParseErrorCode_gives_null_for_what_names_no_code(string input, ERROR_CODES? expected) =>
        Assert.Equal(expected, ErrorCodeHelper.ParseErrorCode(input));

    [Fact]
    public void ParseErrorCode_reads_the_number_after_the_first_dash()
    {
        // Using the enum's first value keeps the test free of assumptions about its numbers. The
        // trailing -7 shows that only the part between the first and second dash is read.
        var code = Enum.GetValues<ERROR_CODES>().First();
        Assert.Equal(code, ErrorCodeHelper.ParseErrorCode($"E-{(int)code}-7"));
    }

    [Fact]
    public void Money_operators_keep_the_currency_and_compute_the_value()
    {
        var a = new Money(10.50m, "PLN");
        Assert.Equal(new Money(12.75m, "PLN"), a + new Money(2.25m, "PLN"));
        Assert.Equal(new Money(8.25m, "PLN"), a - new Money(2.25m, "PLN"));
        // 0.000025 × 2 is 0.00005, which comes back as 0.0001: the product is rounded to four
        // decimal places, with this midpoint going up.
        Assert.Equal(new Money(0.0001m, "PLN"), new Money(0.000025m, "PLN") * 2);
        Assert.Equal(new Money(0m, "PLN"), a * 0);
        // Comparisons against a plain decimal use the value alone.
        Assert.True(a > 10m && a <= 10.5m);
        Assert.Contains("add", Assert.Throws<InvalidOperationException>(() => a + new Money(1, "EUR")).Message);
        // PLN and pln count as different currencies, so the currency match is case-sensitive.
        Assert.Contains("subtract", Assert.Throws<InvalidOperationException>(() => a - new Money(1, "pln")).Message);
    }

    [Theory]
    [InlineData(enumTransactionStatus.Success, true)]
    [InlineData(enumTransactionStatus.SuccessSignAuthorization, true)]
    [InlineData(enumTransactionStatus.Unknown, false)]
    [InlineData(enumTransactionStatus.Declined, false)]
    public void InfoBase_counts_only_success_statuses(enumTransactionStatus status, bool success) =>
        Assert.Equal(success, new SaleInfo { Status = status }.IsSuccess);
}
