// Stands in for a Bluetooth ESC/POS receipt printer, paired with the phone at a MAC address. It
// records every byte it receives and prints them as an ESC/POS printer does: text in the code page
// that ESC t selected (PC437 until then), a line ended by LF or by ESC d n (n lines fed), the
// commands it knows (ESC @, ESC t, ESC E, ESC a, ESC 2, ESC d, GS !, GS H, GS V, GS k, GS ( k)
// taken off the paper. It never answers.
using System.Text;
using Android.Bluetooth;

namespace Stubs.EscPosPrinter;

public class EscPosPrinter : IPairedDevice
{
    private const byte ESC = 0x1B, GS = 0x1D, LF = 0x0A;
    private readonly List<byte> received = new();
    private readonly List<string> lines = new();
    private readonly List<byte> line = new();
    private Encoding codePage;
    private int pending;

    static EscPosPrinter()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
    }

    private EscPosPrinter()
    {
        codePage = Encoding.GetEncoding(437);
    }

    /// <summary>A printer switched on and paired with the phone at the address.</summary>
    public static EscPosPrinter Pair(string address)
    {
        var printer = new EscPosPrinter();
        BluetoothAdapter.Pair(address, printer);
        return printer;
    }

    /// <summary>Every byte the printer received, commands included.</summary>
    public byte[] Received
    {
        get { lock (received) return received.ToArray(); }
    }

    /// <summary>The lines printed on the paper so far.</summary>
    public List<string> Lines
    {
        get { lock (received) return lines.ToList(); }
    }

    /// <summary>How many times the paper was cut.</summary>
    public int Cuts { get; private set; }

    public bool IsDataAvailable => false;

    public int Read(byte[] buffer, int offset, int count) => 0;

    public void Write(byte[] buffer, int offset, int count)
    {
        lock (received)
        {
            received.AddRange(buffer.Skip(offset).Take(count));
            Print();
        }
    }

    /// <summary>Prints what has come in since the last whole command; a command cut short waits for the rest.</summary>
    private void Print()
    {
        while (pending < received.Count)
        {
            var used = Command(pending);
            if (used == 0)
                return;
            pending += used;
        }
    }

    /// <summary>The bytes the command (or text byte) at i takes, 0 when it has not all come yet.</summary>
    private int Command(int i)
    {
        int Need(int length) => i + length <= received.Count ? length : 0;
        byte At(int k) => received[i + k];
        var b = received[i];
        if (b == LF)
        {
            EndLine(1);
            return 1;
        }
        if (b != ESC && b != GS)
        {
            line.Add(b);
            return 1;
        }
        if (Need(2) == 0)
            return 0;
        var c = (char)At(1);
        if (b == ESC)
            switch (c)
            {
                case '@':
                    codePage = Encoding.GetEncoding(437);
                    return 2;
                case '2':
                    return 2;
                case 't':
                    if (Need(3) == 0)
                        return 0;
                    codePage = At(2) switch { 18 => Encoding.GetEncoding(852), 39 => Encoding.GetEncoding(28592), 45 => Encoding.GetEncoding(1250), _ => Encoding.GetEncoding(437) };
                    return 3;
                case 'd':
                    if (Need(3) == 0)
                        return 0;
                    EndLine(Math.Max((int)At(2), 1));
                    return 3;
                default:
                    return Need(3);
            }
        switch (c)
        {
            case 'V':
                if (Need(3) == 0)
                    return 0;
                Cuts++;
                return At(2) >= 65 ? Need(4) : 3;
            case 'k':
                if (Need(4) == 0)
                    return 0;
                return Need(4 + At(3));
            case '(':
                if (Need(5) == 0)
                    return 0;
                return Need(5 + At(3) + 256 * At(4));
            default:
                return Need(3);
        }
    }

    private void EndLine(int feed)
    {
        lines.Add(codePage.GetString(line.ToArray()));
        line.Clear();
        for (int i = 1; i < feed; i++)
            lines.Add(string.Empty);
    }
}
