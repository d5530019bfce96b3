/*
 * Frames command bytes into printer messages and converts text to and from the chosen code page.
 * The constructor picks the encoding. PrepareMessage places the data between ESC P and ESC plus an
 * end byte, and can add an XOR checksum written as two hex characters in that encoding.
 */
using System.Collections.Generic;
using System.Text;
using zaltelin.Fiscalization.Abstractions.Enums;
using zaltelin.Fiscalization.NovitusOnline.Utils;
using zaltelin.Fiscalization.Thermal.Core.Helpers;

namespace zaltelin.Fiscalization.NovitusOnline.Services
{
    public sealed class EncodingService
    {
        private Encoding encoding;

        public EncodingService(PageCoding pageCoding)
        {
            // Registering the code pages provider makes windows-1250 and ISO-8859-2 available. Any
            // other PageCoding leaves encoding unset.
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
        }

        /// <summary>
        /// XORs every data byte into a seed of 0xFF, e.g. {0x01, 0x02} gives 0xFE, then 0xFC. Empty
        /// data gives 0xFF.
        /// </summary>
        public byte ComputeCheckSum(byte[] data)
        {
            var cs = 0xFF;

            foreach (var item in data)
            {
                cs ^= item;
            }

            return (byte)cs;
        }

        /// <summary>
        /// BitConverter yields two uppercase hex digits, e.g. 0xFC becomes "FC".
        /// </summary>
        public string ByteToHexString(byte source)
        {
            return System.BitConverter.ToString(new byte[] { source });
        }

        public string GetEncodedString(byte[] source)
        {
            return encoding.GetString(source);
        }

        public byte[] PrepareMessage(byte[] data, bool addChecksum = true)
        {
            var list = new List<byte>()
            {
                ConstFlags.ESC , ConstFlags.P
            };

            list.AddRange(data);

            if (addChecksum)
            {
                // The checksum covers only the data, not the ESC P prefix.
                list.AddRange(GetBytes(ByteToHexString(ComputeCheckSum(data))));
            }
            
            list.Add(ConstFlags.ESC);

            list.Add(ConstFlags.ENDChar);

            return list.ToArray();
        }

        public byte[] GetBytes(string data)
        {
            return encoding.GetBytes(data);
        }
    }
}
