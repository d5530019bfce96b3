// Stands in for a Posnet online fiscal printer, paired with the phone at a MAC address over its
// Bluetooth serial link. Frames both ways are STX, the command number, FS, fields separated by FS,
// the CRC-16 (polynomial 0xA001 reflected, from 0) of the command number to the last field as
// hex text without leading zeros, ETX; text in Mazovia, amounts with a '.'. Each frame is answered
// with its command number and the answer's fields, or '#' and the error number: 5 for a wrong
// checksum, 1 for an unknown command, 2 for missing fields, 3 for a field that is no number.
// Commands: 1 the rates A to G (-1 exempt, -2 not used), 2 open a receipt (buyer's NIP), 3 a line
// (name, quantity, price, rate letter), 4 a payment (form number, amount, name), 5 close with the
// total (answered with the receipt's number), 6 cancel. It records the receipts it printed.
using System.Globalization;
using Android.Bluetooth;
using zaltelin.Fiscalization.Thermal.Core.Helpers;

namespace Stubs.PosnetOnlinePrinter;

public class PrintedReceipt
{
    public int Number;
    public string Nip;
    public List<(string Name, decimal Quantity, decimal Price, char Ptu)> Lines = new();
    /// <summary>Amount per payment form number.</summary>
    public Dictionary<int, decimal> Payments = new();
    public decimal Total;
}

public class PosnetOnlinePrinter : IPairedDevice
{
    const byte STX = 0x02, ETX = 0x03, FS = 0x1C;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    readonly MazoviaEncoding mazovia = new();
    readonly List<byte> input = new();
    readonly Queue<byte> output = new();
    /// <summary>Rates A to G.</summary>
    readonly decimal[] vat = { 23, 8, 5, 0, -1, -2, -2 };
    PrintedReceipt current;

    public int LastReceiptNumber { get; private set; }
    public List<PrintedReceipt> Printed { get; } = new();

    private PosnetOnlinePrinter(int lastReceiptNumber) => LastReceiptNumber = lastReceiptNumber;

    /// <summary>A printer switched on and paired with the phone at the address.</summary>
    public static PosnetOnlinePrinter Pair(string address, int lastReceiptNumber = 0)
    {
        var printer = new PosnetOnlinePrinter(lastReceiptNumber);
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
            int start, end;
            while ((start = input.IndexOf(STX)) >= 0 && (end = input.IndexOf(ETX, start)) > 0)
            {
                var body = input.GetRange(start + 1, end - start - 1).ToArray();
                input.RemoveRange(0, end + 1);
                Frame(body);
            }
        }
    }

    void Frame(byte[] body)
    {
        string text = mazovia.GetString(body);
        for (int digits = Math.Min(4, text.Length); digits >= 1; digits--)
            if (Crc(body[..^digits]) == text[^digits..])
            {
                Command(text[..^digits].Split((char)FS));
                return;
            }
        Reply(text.Split((char)FS)[0], "#5");
    }

    void Command(string[] f)
    {
        string answer;
        try { answer = Execute(int.Parse(f[0]), f[1..]); }
        catch (FormatException) { answer = "#3"; }
        catch (IndexOutOfRangeException) { answer = "#2"; }
        Reply(f[0], answer);
    }

    string Execute(int command, string[] f)
    {
        switch (command)
        {
            case 1:
                return string.Join((char)FS, vat.Select(v => v.ToString("0.00", Inv)));
            case 2:
                if (current != null)
                    return "#2038";
                current = new PrintedReceipt { Nip = f.FirstOrDefault() };
                return "";
            case 6:
                current = null;
                return "";
        }
        if (current == null)
            return command is 3 or 4 or 5 ? "#2005" : "#1";
        switch (command)
        {
            case 3:
                int ptu = f[3].Length == 1 ? f[3][0] - 'A' : -1;
                if (ptu < 0 || ptu >= vat.Length || vat[ptu] == -2)
                    return "#2000";
                decimal quantity = Number(f[1]), price = Number(f[2]);
                if (quantity <= 0)
                    return "#2007";
                if (price <= 0)
                    return "#2006";
                current.Lines.Add((f[0], quantity, price, f[3][0]));
                return "";
            case 4:
                current.Payments[int.Parse(f[0])] = current.Payments.GetValueOrDefault(int.Parse(f[0])) + Number(f[1]);
                return "";
            case 5:
                decimal total = Number(f[0]);
                if (current.Lines.Count == 0)
                    return "#1992";
                if (total != current.Lines.Sum(l => Math.Round(l.Quantity * l.Price, 2, MidpointRounding.AwayFromZero)))
                    return "#2008";
                if (current.Payments.Values.Sum() < total)
                    return "#2054";
                current.Total = total;
                current.Number = ++LastReceiptNumber;
                Printed.Add(current);
                current = null;
                return LastReceiptNumber.ToString();
        }
        return "#1";
    }

    static decimal Number(string text) => decimal.Parse(text, NumberStyles.Number, Inv);

    static string Crc(IEnumerable<byte> bytes)
    {
        ushort crc = 0;
        foreach (var b in bytes)
        {
            crc ^= b;
            for (int i = 0; i < 8; i++)
                crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
        }
        return crc.ToString("X");
    }

    void Reply(string command, string answer)
    {
        var body = mazovia.GetBytes(command + (char)FS + answer);
        output.Enqueue(STX);
        foreach (var b in body.Concat(mazovia.GetBytes(Crc(body))))
            output.Enqueue(b);
        output.Enqueue(ETX);
    }
}
