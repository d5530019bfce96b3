// Stands in for a Novitus online fiscal printer, paired with the phone at a MAC address over its
// Bluetooth serial link. Commands come as frames ESC P <text><checksum> ESC \ (the checksum: two hex
// digits of 0xFF xor-ed with every text byte; text in Mazovia) and are answered with a frame
// ESC P <answer> ESC \. The status request byte 0x05 is answered with ESC P, four flag bytes
// (bit 15: the last command failed, bit 23: a receipt is open), "<last error>;<last print
// number>;<last receipt number>" and ESC \. Commands: "#v" the rates A to G ("23/8/.../", -1
// exempt, -2 not used), "$h" open a receipt (buyer's NIP), "$l" a line (name, quantity, rate
// letter, price, each on a line of its own), "$p" a payment (type, amount), "$e" close with the
// total, "$c" cancel. Errors: 2 wrong checksum, 3 missing fields, 4 a field that is no number,
// 16 to 21, 26, 27 and 1002 as the printer's error table names them, 1022 an unknown command.
// It records the receipts it printed.
using System.Globalization;
using Android.Bluetooth;
using zaltelin.Fiscalization.Thermal.Core.Helpers;

namespace Stubs.NovitusPrinter;

public class PrintedReceipt
{
    public int Number;
    public string Nip;
    public List<(string Name, decimal Quantity, decimal Price, char Ptu)> Lines = new();
    /// <summary>Amount per payment type.</summary>
    public Dictionary<int, decimal> Payments = new();
    public decimal Total;
}

public class NovitusPrinter : IPairedDevice
{
    const byte ESC = 0x1B, StatusRequest = 0x05;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    readonly MazoviaEncoding mazovia = new();
    readonly List<byte> input = new();
    readonly Queue<byte> output = new();
    /// <summary>Rates A to G.</summary>
    readonly decimal[] vat = { 23, 8, 5, 0, -1, -2, -2 };
    PrintedReceipt current;
    int lastError, lastPrintNumber;

    public int LastReceiptNumber { get; private set; }
    public List<PrintedReceipt> Printed { get; } = new();

    private NovitusPrinter(int lastReceiptNumber) => LastReceiptNumber = lastPrintNumber = lastReceiptNumber;

    /// <summary>A printer switched on and paired with the phone at the address.</summary>
    public static NovitusPrinter Pair(string address, int lastReceiptNumber = 0)
    {
        var printer = new NovitusPrinter(lastReceiptNumber);
        BluetoothAdapter.Pair(address, printer);
        return printer;
    }

    public bool IsDataAvailable { get { lock (output) return output.Count > 0; } }

    public int Read(byte[] buffer, int offset, int count)
    {
        lock (output)
        {
            int n = 0;
            while (n < count && output.Count > 0)
                buffer[offset + n++] = output.Dequeue();
            return n;
        }
    }

    public void Write(byte[] buffer, int offset, int count)
    {
        lock (output)
        {
            input.AddRange(buffer.Skip(offset).Take(count));
            while (input.Count > 0)
            {
                if (input[0] == StatusRequest)
                {
                    input.RemoveAt(0);
                    byte[] flags = { 0, (byte)(lastError != 0 ? 0x80 : 0), (byte)(current != null ? 0x80 : 0), 0 };
                    Reply(flags.Concat(mazovia.GetBytes($"{lastError};{lastPrintNumber};{LastReceiptNumber}")));
                    continue;
                }
                int end = FindPair(0, (byte)'\\');
                if (end < 0)
                    return;
                int start = FindPair(0, (byte)'P');
                var body = start >= 0 && start < end ? input.GetRange(start + 2, end - start - 2).ToArray() : null;
                input.RemoveRange(0, end + 2);
                if (body != null)
                    Frame(body);
            }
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
        string answer = "";
        string text = mazovia.GetString(body);
        int x = 0xFF;
        foreach (var b in body[..^Math.Min(2, body.Length)])
            x ^= b;
        if (text.Length < 3 || text[^2..] != x.ToString("X2"))
            lastError = 2;
        else
        {
            try { lastError = Execute(text[..2], text[2..^2].Split('\r'), out answer); }
            catch (FormatException) { lastError = 4; }
            catch (IndexOutOfRangeException) { lastError = 3; }
        }
        Reply(mazovia.GetBytes(answer));
    }

    int Execute(string command, string[] f, out string answer)
    {
        answer = "";
        switch (command)
        {
            case "#v":
                answer = string.Concat(vat.Select(v => v.ToString(Inv) + "/"));
                return 0;
            case "$h":
                if (current != null)
                    return 1002;
                current = new PrintedReceipt { Nip = f[0] };
                return 0;
            case "$c":
                current = null;
                return 0;
            case "$l" or "$p" or "$e" when current == null:
                return 21;
            case "$l":
                if (f[0].Length == 0)
                    return 16;
                decimal quantity = Number(f[1]), price = Number(f[3]);
                int ptu = f[2].Length == 1 ? f[2][0] - 'A' : -1;
                if (quantity <= 0)
                    return 17;
                if (ptu < 0 || ptu >= vat.Length || vat[ptu] == -2)
                    return 18;
                if (price <= 0)
                    return 19;
                current.Lines.Add((f[0], quantity, price, f[2][0]));
                return 0;
            case "$p":
                decimal amount = Number(f[1]);
                if (amount <= 0)
                    return 26;
                current.Payments[int.Parse(f[0])] = current.Payments.GetValueOrDefault(int.Parse(f[0])) + amount;
                return 0;
            case "$e":
                decimal total = Number(f[0]);
                if (total != current.Lines.Sum(l => Math.Round(l.Quantity * l.Price, 2, MidpointRounding.AwayFromZero)))
                    return 27;
                if (current.Payments.Values.Sum() < total)
                    return 26;
                current.Total = total;
                current.Number = ++LastReceiptNumber;
                lastPrintNumber++;
                Printed.Add(current);
                current = null;
                return 0;
        }
        return 1022;
    }

    static decimal Number(string text) => decimal.Parse(text, NumberStyles.Number, Inv);

    void Reply(IEnumerable<byte> data)
    {
        output.Enqueue(ESC);
        output.Enqueue((byte)'P');
        foreach (var b in data)
            output.Enqueue(b);
        output.Enqueue(ESC);
        output.Enqueue((byte)'\\');
    }
}
