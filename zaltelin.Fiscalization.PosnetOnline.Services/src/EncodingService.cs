/*
 * Frames commands for a fiscal device protocol and converts strings and decimals to bytes in one
 * of three code pages, chosen at construction. The constructor picks the encoding and fills a
 * CRC-16 lookup table. PrepareMessage then builds STX, command id, FS, data, checksum text and
 * ETX, taking the checksum from ComputeChecksum over everything after STX.
 */
using System.Globalization;
using System.Text;
using zaltelin.Fiscalization.Thermal.Core.Helpers;
using zaltelin.Fiscalization.ElzabSTX.Utils;

namespace zaltelin.Fiscalization.PosnetOnline.Services;

public sealed class EncodingService
{
    /// <summary>
    /// Static, so every instance shares it; each constructor refills it with identical values.
    /// </summary>
    private static readonly ushort[] table = new ushort[256];
    private Encoding encoding;
    private const ushort polynomial = 0xA001; // CRC-16-IBM

    public EncodingService(PageCoding pageCoding)
    {
        // Needed so the windows-1250 and ISO-8859-2 lookups below resolve on .NET Core.
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

        if (pageCoding == PageCoding.Mazovia)
        {
            encoding = new MazoviaEncoding();
        }
        else if (pageCoding == PageCoding.Windows1250)
        {
            encoding = Encoding.GetEncoding("windows-1250");
        }
        else if (pageCoding == PageCoding.Latin2)
        {
            encoding = Encoding.GetEncoding("ISO-8859-2");
        }
        else
        {
            throw new ArgumentOutOfRangeException(nameof(pageCoding));
        }
        InitializeChecksum();
    }

    private void InitializeChecksum()
    {
        {
            // Reflected CRC table: entry i is the CRC of the single byte i starting from zero,
            // computed one bit at a time from the least significant bit.
            for (ushort i = 0; i < table.Length; ++i)
            {
                ushort value = 0;
                ushort temp = i;
                for (byte j = 0; j < 8; ++j)
                {
                    if (((value ^ temp) & 0x0001) != 0)
                    {
                        value = (ushort)((value >> 1) ^ polynomial);
                    }
                    else
                    {
                        value >>= 1;
                    }

                    temp >>= 1;
                }

                table[i] = value;
            }
        }
    }

    public string ComputeChecksum(byte[] bytes)
    {
        ushort crc = 0;
        for (var i = 0; i < bytes.Length; ++i)
        {
            // The low byte of the running CRC XOR the input byte selects the table entry.
            byte index = (byte)(crc ^ bytes[i]);
            crc = (ushort)((crc >> 8) ^ table[index]);
        }
        // "X" gives uppercase hex without zero padding, so 0x0A3F becomes "A3F" and the text is 1
        // to 4 characters long.
        return crc.ToString("X");
    }

    public byte[] PrepareMessage(int commandId, byte[] data)
    {
        var buffer = new List<byte>();
        buffer.Add(ConstFlags.STX);
        buffer.AddRange(encoding.GetBytes(commandId.ToString()));
        buffer.Add(ConstFlags.FS);
        buffer.AddRange(data);

        // The checksum covers the command id, FS and data, but not STX.
        string crc = ComputeChecksum([.. buffer.Skip(1)]);

        buffer.AddRange(encoding.GetBytes(crc));
        buffer.Add(ConstFlags.ETX);

        return buffer.ToArray();
    }

    public byte[] GetBytes(string data)
    {
        return encoding.GetBytes(data);
    }

    public byte[] DecimalToBytes(decimal number)
    {
        // The invariant culture always gives '.' as the separator.
        string raw = number.ToString(CultureInfo.InvariantCulture);
        if(!raw.Contains('.'))
        {
            raw += ".00";
        }
        else
        {
            int indexOfDot = raw.IndexOf('.');
            // Pads to two decimals: 12.5 becomes "12.50" and 7 becomes "7.00", while 1.234 stays
            // as it is.
            if(raw.Length - indexOfDot - 1 < 2)
            {
                raw = raw.PadRight(indexOfDot + 3, '0');
            }
        }

        // Each char is cast straight to a byte, and the dot is replaced by the DP flag.
        return [.. raw.Select(c => c == '.' ? ConstFlags.DP : (byte)c)];
    }
    public string ByteToHexString(byte source)
    {
        return BitConverter.ToString([source]);
    }

    private void WriteDatagram(byte[] data)
    {
        foreach (var b in data)
        {
            Console.Write(ByteToHexString(b));
            Console.Write(" ");
        }
        Console.WriteLine("\r\n");
        Console.WriteLine("====");
        Console.WriteLine(encoding.GetString(data));
    }

    public string GetEncodedString(byte[] source)
    {
        return encoding.GetString(source);
    }
}
