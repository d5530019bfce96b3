/*
 * Tests the Posnet online encoding service and error model, with one check that also runs the
 * Novitus encoder. The checks cover CRC checksums, frame layout, decimal formatting, page code
 * selection and error descriptions. Frame bytes come from the Elzab ConstFlags for STX, ETX, FS
 * and the decimal point, so expected frames are built from those constants rather than from
 * literal bytes.
 */
using System.Text;
using zaltelin.Fiscalization.PosnetOnline;
using zaltelin.Fiscalization.Thermal.Core.Helpers;
using ElzabFlags = zaltelin.Fiscalization.ElzabSTX.Utils.ConstFlags;
using PosnetEncoding = zaltelin.Fiscalization.PosnetOnline.Services.EncodingService;
using NovitusEncoding = zaltelin.Fiscalization.NovitusOnline.Services.EncodingService;

namespace Fiscalization.Online.Tests;

public class PosnetOnlineTests
{
    /// <summary>
    /// One Windows-1250 service serves the tests that do not depend on the page coding.
    /// </summary>
    private readonly PosnetEncoding service = new(PageCoding.Windows1250);

    [Fact]
    public void ComputeChecksum_IsCrc16Arc()
    {
        Assert.Equal("BB3D", service.ComputeChecksum(Encoding.ASCII.GetBytes("123456789")));
    }

    [Fact]
    public void PrepareMessage_FramesCommandFsDataChecksumEtx()
    {
        var frame = service.PrepareMessage(12, Encoding.ASCII.GetBytes("AB"));

        // The checksum covers the command number, the FS separator and the data, but not STX or
        // ETX. Command 12 is sent as the two ASCII digits 1 and 2.
        byte[] covered = [(byte)'1', (byte)'2', ElzabFlags.FS, (byte)'A', (byte)'B'];
        byte[] expected = [ElzabFlags.STX, .. covered, .. Encoding.ASCII.GetBytes(service.ComputeChecksum(covered)), ElzabFlags.ETX];
        Assert.Equal(expected, frame);
    }

    /// <summary>
    /// The value 5 becomes 5.00 and 5.1 becomes 5.10, while -5.125 keeps all three decimals: two
    /// places is a minimum, not a rounding.
    /// </summary>
    [Theory]
    [InlineData("5", "5.00")]
    [InlineData("5.1", "5.10")]
    [InlineData("-5.125", "-5.125")]
    public void DecimalToBytes_KeepsAtLeastTwoDecimals(string number, string text)
    {
        // The decimal point is sent as the DP flag byte, not as a '.' character.
        var expected = text.Select(c => c == '.' ? ElzabFlags.DP : (byte)c).ToArray();
        Assert.Equal(expected, service.DecimalToBytes(decimal.Parse(number, System.Globalization.CultureInfo.InvariantCulture)));
    }

    [Theory]
    [InlineData(PageCoding.Mazovia, 0x86)]
    [InlineData(PageCoding.Windows1250, 0xB9)]
    [InlineData(PageCoding.Latin2, 0xB1)]
    public void EachPageCoding_EncodesPolishLetter(PageCoding pageCoding, int expected)
    {
        Assert.Equal([(byte)expected], new PosnetEncoding(pageCoding).GetBytes("ą"));
        Assert.Equal([(byte)expected], new NovitusEncoding(pageCoding).GetBytes("ą"));
    }

    [Fact]
    public void UnknownPageCoding_IsRejected()
    {
        // An undefined PageCoding is rejected in the constructor, before any text is encoded.
        Assert.Throws<ArgumentOutOfRangeException>(() => new PosnetEncoding((PageCoding)99));
    }

    [Fact]
    public void Mazovia_RoundTripsPolishLetters()
    {
        const string text = "ąćęłńóśźż ĄĆĘŁŃÓŚŹŻ";
        var encoding = new MazoviaEncoding();
        var bytes = encoding.GetBytes(text);

        // Equal lengths show that each Polish letter and the space take a single byte in Mazovia.
        Assert.Equal(text.Length, bytes.Length);
        Assert.Equal(text, encoding.GetString(bytes));
    }

    [Theory]
    [InlineData(5, null, PosnetOnlineErrorsType.Frame, "PROTO_ERR_CRC_INVALID", "Zła suma kontrolna")]
    [InlineData(15, null, PosnetOnlineErrorsType.Frame, "PROTO_ERR_SYNTAX", "Błąd budowy ramki, brak sumy kontrolnej")]
    [InlineData(30, "timeout", PosnetOnlineErrorsType.Command, "ERR_CANCEL", "[timeout] Błąd nietypowy - rezygnacja, przerwanie funkcji")]
    [InlineData(9998, null, PosnetOnlineErrorsType.Command, "9998", "")]
    public void FiscalizationError_DescribesAndClassifiesCode(int number, string ownMessage, PosnetOnlineErrorsType type, string code, string description)
    {
        var error = FiscalizationError.Create((PosnetOnlineErrors)number, ownMessage);

        Assert.Equal((number, code, description, type), (error.Number, error.Code, error.Description, error.Type));
    }
}
