/*
 * Converts between text and single-byte data: char codes 0–127 map to themselves, and bytes
 * 128–255 stand for the code points in oMazoviaAsUnicode.Content, where index i means byte i+128.
 * The encoder builds a char-to-byte dictionary from that one table and the decoder builds a
 * 256-slot array, which keeps both directions in step. MazoviaEncoding creates each helper on
 * first use and forwards its Encoding overrides to them.
 */
using System.Text;

namespace zaltelin.Fiscalization.Thermal.Core.Helpers
{
    static class oMazoviaAsUnicode
    {
        /// <summary>
        /// Index i is the code point for byte i+128. Both constructors read indices 0–127, and the
        /// encoder adds each value as a dictionary key, so the array needs 128 distinct entries,
        /// none below 128, or Add throws.
        /// </summary>
        public static readonly short[] Content = {
            199, 252, 233, 226, 228, 224, 261, 231, 234, 235, 232, 239, 238, 263, 196, 260,
            280, 281, 322, 244, 246, 262, 251, 249, 346, 214, 220, 162, 321, 165, 347, 402,
            377, 379, 243, 211, 324, 323, 378, 380, 191, 8976, 172, 189, 188, 161, 171, 187,
            9617, 9618, 9619, 9474, 9508, 9569, 9570, 9558, 9557, 9571, 9553, 9559, 9565, 9564, 9563,
            9488, 9492, 9524, 9516, 9500, 9472, 9532, 9566, 9567, 9562, 9556, 9577, 9574, 9568, 9552,
            9580, 9575, 9576, 9572, 9573, 9561, 9560, 9554, 9555, 9579, 9578, 9496, 9484, 9608, 9604,
            9612, 9616, 9600, 945, 223, 915, 960, 931, 963, 181, 964, 934, 920, 937, 948,
            8734, 966, 949, 8745, 8801, 177, 8805, 8804, 8992, 8993, 247, 8776, 176, 8729, 183,
            8730, 8319, 178, 9632, 160 };
    }

    public sealed class oMazoviaEncoder : Encoder
    {
        private Dictionary<char, byte> translator = new Dictionary<char, byte>();

        internal oMazoviaEncoder()
        {
            for (byte i = 0; i < 128; i++)
            {
                char c = (char)i;
                translator.Add(c, i);
            }
            // Upper half: (char)Content[0] maps to byte 128 and (char)Content[127] maps to byte
            // 255.
            for (byte i = 0; i < 128; i++)
            {
                char c = (char)oMazoviaAsUnicode.Content[i];
                translator.Add(c, (byte)(i+128));
            }
        }

        /// <summary>
        /// Each char becomes one byte, so the count is just count. The flush flag is ignored
        /// because no state carries between calls.
        /// </summary>
        public override int GetByteCount(char[] chars, int index, int count, bool flush)
        {
            return count;
        }

        /// <summary>
        /// Writes charCount bytes from byteIndex without checking room, so the caller must size
        /// bytes to fit. Each UTF-16 unit is looked up alone, so each half of a surrogate pair
        /// becomes '?'.
        /// </summary>
        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex, bool flush)
        {
            for (int i = 0; i < charCount; i++)
            {
                byte b;
                if (!translator.TryGetValue(chars[charIndex + i], out b))
                {
                    b = (byte)'?';
                }
                bytes[byteIndex + i] = b;
            }
            return charCount;
        }
    }

    public sealed class oMazoviaDecoder : Decoder
    {
        /// <summary>
        /// Covers every byte value 0–255, so decoding never meets an unmapped byte.
        /// </summary>
        private char[] translator = new char[256];

        internal oMazoviaDecoder()
        {
            for (byte i = 0; i < 128; i++)
            {
                char c = (char)i;
                translator[i] = c;
            }
            for (byte i = 0; i < 128; i++)
            {
                char c = (char)oMazoviaAsUnicode.Content[i];
                translator[i + 128] = c;
            }
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            return count;
        }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            for (int i = 0; i < byteCount; i++)
            {
                chars[charIndex + i] = translator[bytes[byteIndex + i]];
            }
            return byteCount;
        }
    }

    public class MazoviaEncoding : Encoding
    {
        private oMazoviaEncoder mazoviaEncoder;
        private oMazoviaDecoder mazoviaDecoder;

        /// <summary>
        /// Created on first access and then reused. The encoder keeps no per-call state, so one
        /// instance serves every conversion.
        /// </summary>
        public oMazoviaEncoder MazoviaEncoder
        {
            get
            {
                if (mazoviaEncoder == null) { mazoviaEncoder = new oMazoviaEncoder(); }
                return mazoviaEncoder;
            }
        }

        public oMazoviaDecoder MazoviaDecoder
        {
            get
            {
                if (mazoviaDecoder == null) { mazoviaDecoder = new oMazoviaDecoder(); }
                return mazoviaDecoder;
            }
        }

        /// <summary>
        /// The overrides below forward to the helpers and pass flush as false, since the encoder
        /// ignores it.
        /// </summary>
        public override int GetByteCount(char[] chars, int index, int count)
        {
            return MazoviaEncoder.GetByteCount(chars, index, count, false);
        }

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            return MazoviaEncoder.GetBytes(chars, charIndex, charCount, bytes, byteIndex, false);
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            return MazoviaDecoder.GetCharCount(bytes, index, count);
        }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            return MazoviaDecoder.GetChars(bytes, byteIndex, byteCount, chars, charIndex);
        }

        /// <summary>
        /// Exact, not an upper bound: each char is one byte and each byte is one char.
        /// </summary>
        public override int GetMaxByteCount(int charCount)
        {
            return charCount;
        }

        public override int GetMaxCharCount(int byteCount)
        {
            return byteCount;
        }
    }
}
