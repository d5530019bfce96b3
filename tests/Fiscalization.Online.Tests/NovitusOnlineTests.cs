/*
 * Tests the Novitus online fiscal printer helpers: the framing and checksum of outgoing messages,
 * the mapping of payment methods to printer codes, turning a send status into a fiscalization
 * result, and reading bits of the extended status. Each test builds the object directly and
 * compares its output with fixed expected values.
 */
using System.Text;
using zaltelin.Fiscalization.NovitusOnline.Extensions;
using zaltelin.Fiscalization.NovitusOnline.Models;
using zaltelin.Fiscalization.NovitusOnline.Services;

namespace Fiscalization.Online.Tests;

public class NovitusOnlineTests
{
    /// <summary>
    /// With the checksum, the frame is ESC P, the data AB, the two checksum characters FC and then
    /// ESC backslash. Without it, only the checksum characters are left out.
    /// </summary>
    [Theory]
    [InlineData(true, "\u001bPABFC\u001b\\")]
    [InlineData(false, "\u001bPAB\u001b\\")]
    public void PrepareMessage_WrapsDataAndXorChecksumInEscP(bool addChecksum, string frame)
    {
        var service = new EncodingService(PageCoding.Windows1250);

        Assert.Equal(Encoding.ASCII.GetBytes(frame), service.PrepareMessage(Encoding.ASCII.GetBytes("AB"), addChecksum));
    }

    /// <summary>
    /// The printer codes are not contiguous: 0x06, 0x07 and 0x09 do not appear among the listed
    /// mappings.
    /// </summary>
    [Theory]
    [InlineData(PaymentMethod.Cash, 0x00)]
    [InlineData(PaymentMethod.CashCheck, 0x01)]
    [InlineData(PaymentMethod.CashVoucher, 0x02)]
    [InlineData(PaymentMethod.Limit, 0x03)]
    [InlineData(PaymentMethod.SubsidyOrVoucher, 0x04)]
    [InlineData(PaymentMethod.CardOrVoucher, 0x05)]
    [InlineData(PaymentMethod.ExternalPaymentService, 0x08)]
    [InlineData(PaymentMethod.Deposit, 0x0A)]
    public void ToNovitusPaymentType_MapsToPrinterCode(PaymentMethod method, int code)
    {
        Assert.Equal(code, method.ToNovitusPaymentType());
    }

    [Fact]
    public void ToNovitusPaymentType_RejectsUnlistedMethod()
    {
        // Card has no entry in the mapping, so it must throw NotSupportedException rather than
        // fall back to some code.
        Assert.Throws<NotSupportedException>(() => PaymentMethod.Card.ToNovitusPaymentType());
    }

    [Fact]
    public void ToFiscalizationResult_SucceedsWithoutError()
    {
        // On success the ErrorCode of 2 is ignored and no Error is created.
        var result = new SendMessageStatus { RawMessage = "ok", IsSuccess = true, ErrorCode = 2 }.ToFiscalizationResult();

        Assert.True(result.Succeded);
        Assert.Null(result.Error);
        Assert.Equal("ok", result.Response);
    }

    [Fact]
    public void ToFiscalizationResult_FailureCarriesPrinterError()
    {
        // On failure, ErrorCode 2 is looked up for its description, and the argument 42 ends up as
        // Result next to the raw response.
        var result = new SendMessageStatus { RawMessage = "raw", IsSuccess = false, ErrorCode = 2 }.ToFiscalizationResult(42);

        Assert.False(result.Succeded);
        Assert.Equal((2, "Nieprawidłowy bajt kontrolny"), (result.Error.Number, result.Error.Description));
        Assert.Equal((42, "raw"), (result.Result, result.Response));
    }

    [Fact]
    public void ExtendedStatus_ReadsFlagBitsLeastSignificantFirst()
    {
        // Six bits are set across the four bytes: two in 0x81, one in each 0x80 and two in 0xC0.
        // They match the six properties expected true, and the other three stay false.
        var status = new ExtendedStatus { Flags = [0x81, 0x80, 0x80, 0xC0] };

        Assert.True(status.PrinterCoverOpen && status.ProcessingCommandsDisabled && status.LastCommandFailed
            && status.TransactionModeActive && status.PrintingInProgress && status.PaperRunningLow);
        Assert.False(status.PaperOut || status.DailyReportInProgress || status.AdditionalReceiptLinesMode);
        // With only three bytes, PrinterCoverOpen reads false even though every bit is set.
        Assert.False(new ExtendedStatus { Flags = [0xFF, 0xFF, 0xFF] }.PrinterCoverOpen);
    }
}
