// Stands in for a Posnet Thermal fiscal printer at the far end of its serial (Bluetooth SPP) link.
// Bytes in, bytes out: Write takes what the host sends (Mazovia-encoded frames
// ESC P <data><checksum> ESC \), Read hands back what the printer answers. The printer works in
// the error mode that answers every sequence with its error code ("<code>#Z", 0 = no error);
// the "#s" queries are answered with their data instead.
using System.Globalization;
using System.Text.RegularExpressions;
using zaltelin.Fiscalization.Thermal.Core.Helpers;

namespace Stubs.ThermalPrinter;

public class PrintedLine
{
    public string Name;
    public decimal Quantity;
    public char Ptu;
    public decimal Price;
    public decimal Brutto;
}

public class PrintedDocument
{
    public string Kind;
    public int Number;
    public List<PrintedLine> Lines = new();
    public decimal Total;
    /// <summary>Amount per payment form number; 0 is cash.</summary>
    public Dictionary<int, decimal> Payments = new();
    /// <summary>Additional lines after the fiscal block.</summary>
    public List<string> ExtraLines = new();
    public string Nip;
    public List<string> Buyer = new();
}

public class FiscalPrinter
{
    const byte ESC = 0x1B;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    readonly MazoviaEncoding mazovia = new();
    readonly List<byte> input = new();
    readonly Queue<byte> output = new();
    /// <summary>Rates A to G; 100 is exempt ("zw."), 101 an inactive rate.</summary>
    readonly decimal[] vat = { 23, 8, 5, 0, 100, 101, 101 };
    PrintedDocument current;
    byte[] frame;
    bool printoutOpen;
    int invoiceCount;

    public int LastDocumentNumber { get; private set; }
    public List<PrintedDocument> Printed { get; } = new();
    public bool InTransaction => current != null;

    public FiscalPrinter(int lastDocumentNumber = 0)
    {
        LastDocumentNumber = lastDocumentNumber;
    }

    public bool IsDataAvailable => output.Count > 0;

    public int Read(byte[] buffer, int offset, int count)
    {
        int n = 0;
        while (n < count && output.Count > 0)
            buffer[offset + n++] = output.Dequeue();
        return n;
    }

    public void Write(byte[] buffer, int offset, int count)
    {
        input.AddRange(buffer.Skip(offset).Take(count));
        while (true)
        {
            int start = FindPair(0, (byte)'P');
            int end = start < 0 ? -1 : FindPair(start + 2, (byte)'\\');
            if (end < 0)
                return;
            var body = input.GetRange(start + 2, end - start - 2).ToArray();
            input.RemoveRange(0, end + 2);
            Frame(body);
        }
    }

    int FindPair(int from, byte second)
    {
        for (int i = from; i + 1 < input.Count; i++)
            if (input[i] == ESC && input[i + 1] == second)
                return i;
        return -1;
    }

    void Frame(byte[] body)
    {
        // The checksum is the two-digit hex text of 0xFF xor-ed with every data byte.
        frame = body;
        string text = mazovia.GetString(body);
        if (text.Length > 2 && int.TryParse(text[^2..], NumberStyles.HexNumber, Inv, out int crc))
        {
            int x = 0xFF;
            for (int i = 0; i < body.Length - 2; i++)
                x ^= body[i];
            if (x == crc)
            {
                Command(text[..^2]);
                return;
            }
        }
        Reply("2#Z");
    }

    void Command(string data)
    {
        var m = Regex.Match(data, @"^([0-9;]*)([#$][A-Za-z])(.*)$", RegexOptions.Singleline);
        string code = m.Success ? m.Groups[2].Value : data[..1];
        int[] p = m.Success ? m.Groups[1].Value.Split(';', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray() : new int[0];
        string rest = m.Success ? m.Groups[3].Value : data[1..];

        if (code == "#s")
        {
            if (p.FirstOrDefault() == 23)
                Reply($"23#X{(InTransaction ? 1 : 0)};{LastDocumentNumber}/" + string.Concat(vat.Select(v => v.ToString("0.00", Inv) + "/")));
            else if (p.FirstOrDefault() == 50)
                Reply($"50#X{LastDocumentNumber}/{invoiceCount}/");
            else
                Reply("4#Z");
            return;
        }
        int error;
        try { error = Execute(code, p, rest); }
        catch (FormatException) { error = 4; }
        catch (IndexOutOfRangeException) { error = 3; }
        Reply(error + "#Z");
    }

    int Execute(string code, int[] p, string data)
    {
        string[] seg = data.Split('\r');
        switch (code)
        {
            case "$h":
            case "M":
                if (current != null)
                    return 95;
                current = new PrintedDocument { Kind = code == "M" ? "faktura" : "paragon" };
                return 0;
            case "$e" when p[0] == 0:
                // cancel: drops an open transaction, nothing to do otherwise
                current = null;
                printoutOpen = false;
                return 0;
        }
        if (current == null)
            return code == "$e" || code == "$y" ? 29 : code == "$z" ? Extra(p, seg) : 21;
        switch (code)
        {
            case "$l":
                return Line(p, seg);
            case "$N":
                current.Nip = seg[0];
                return 0;
            case "N":
                current.Buyer = data.Chunk(40).Select(c => new string(c).Trim()).ToList();
                return 0;
            case "O":
                current.Nip = data.Trim();
                return 0;
            case "L":
                return 0;
            case "\a":
                // the total in cents as four raw bytes after the code byte, least significant first
                long cents = frame[1] + (frame[2] << 8) + (frame[3] << 16) + ((long)frame[4] << 24);
                return End(cents / 100m, 0, 0);
            case "$e":
            {
                var a = Amounts(seg[^1]);
                current.ExtraLines.AddRange(seg[1..^1]);
                current.Payments[0] = a[0];
                return End(a[1], p[3], a[2]);
            }
            case "$y":
            {
                int pn = p[0], pfn = p[8], pxs = p[11 + pfn];
                var a = Amounts(seg[^1]);
                current.ExtraLines.AddRange(seg[3..(3 + pn)]);
                if (p[10] == 1)
                    current.Payments[0] = a[3];
                for (int i = 0; i < pfn; i++)
                    current.Payments[p[11 + i]] = a[4 + i];
                int result = End(a[0], p[4], a[2]);
                printoutOpen = result == 0 && p[1] == 3;
                return result;
            }
        }
        return 255;
    }

    int Line(int[] p, string[] seg)
    {
        string name = seg[0];
        if (name.Length == 0 || name.Length > 40)
            return 16;
        if (!decimal.TryParse(seg[1].Trim(), NumberStyles.Number, Inv, out decimal quantity))
            return 17;
        char ptu = seg[2][0];
        if (ptu < 'A' || ptu > 'G' || vat[ptu - 'A'] == 101)
            return 18;
        var a = Amounts(seg[2][2..]);
        decimal brutto = p[2] > 0 ? Apply(a[1], p[1], a[2]) : a[1];
        if (a[1] != Math.Round(quantity * a[0], 2, MidpointRounding.AwayFromZero))
            return 20;
        current.Lines.Add(new PrintedLine { Name = name, Quantity = quantity, Ptu = ptu, Price = a[0], Brutto = brutto });
        return 0;
    }

    int End(decimal total, int discountType, decimal discount)
    {
        if (total != Apply(current.Lines.Sum(l => l.Brutto), discountType, discount))
            return 27;
        current.Total = total;
        current.Number = ++LastDocumentNumber;
        if (current.Kind == "faktura")
            invoiceCount++;
        Printed.Add(current);
        current = null;
        return 0;
    }

    // "$z" after a fiscal block ended with Pc 3: 24 adds information lines, 28 ends the printout.
    int Extra(int[] p, string[] seg)
    {
        if (!printoutOpen)
            return 82;
        if (p[0] == 24)
            Printed[^1].ExtraLines.AddRange(seg.Take(p[1]));
        else if (p[0] == 28)
            printoutOpen = false;
        else
            return 4;
        return 0;
    }

    // Discount types: 1 percent discount, 2 percent markup, 3 amount discount, 4 amount markup.
    static decimal Apply(decimal amount, int type, decimal value) => type switch
    {
        1 => Math.Round(amount * (100 - value) / 100, 2, MidpointRounding.AwayFromZero),
        2 => Math.Round(amount * (100 + value) / 100, 2, MidpointRounding.AwayFromZero),
        3 => amount - value,
        4 => amount + value,
        _ => amount,
    };

    static decimal[] Amounts(string text) =>
        text.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(s => decimal.Parse(s, NumberStyles.Number, Inv)).ToArray();

    void Reply(string text)
    {
        output.Enqueue(ESC);
        output.Enqueue((byte)'P');
        foreach (byte b in mazovia.GetBytes(text))
            output.Enqueue(b);
        output.Enqueue(ESC);
        output.Enqueue((byte)'\\');
    }
}
