/*
 * Numbers the markers a document can carry: Marker_Empty = 1, letters A to Z at 2 to 27, and
 * digits 0 to 9 at 28 to 37. Each marker gets a display color through EnumColor, given as three
 * components in the 0 to 255 range. Numbering starts at 1, so default(MH_DocumentMarkerPosition)
 * is 0, which names no marker. An unset field therefore differs from Marker_Empty.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DocumentMarkerPosition
    {
        [EnumColor(255, 255, 255)] // White
        Marker_Empty = 1,
        [EnumColor(187, 104, 24)] // Lighter Brown (ziel. 500||)
        Marker_A = 2,
        [EnumColor(193, 20, 114)] // 100||Red
        Marker_B = 3,
        /// <summary>
        /// A letter marker's value is 2 plus the letter's zero-based place in the alphabet, so
        /// Marker_C is 2 + 2 = 4.
        /// </summary>
        [EnumColor(36, 156, 187)] //light blue
        Marker_C = 4,
        [EnumColor(27, 184, 119)] //turquoise
        Marker_D = 5,
        [EnumColor(219, 223, 105)] // yellow
        Marker_E = 6,
        [EnumColor(205, 82, 34)] // 300||Orange
        Marker_F = 7,
        [EnumColor(73, 90, 226)] //blue specjinx
        Marker_G = 8,
        [EnumColor(103, 218, 168)] // aquamarine
        Marker_H = 9,
        [EnumColor(69, 211, 220)] //Sky Blue
        Marker_I = 10,
        [EnumColor(215, 57, 161)] // Pink
        Marker_J = 11,
        [EnumColor(205, 156, 38)] // 20||Brown (ciemny)
        Marker_K = 12,
        [EnumColor(176, 65, 212)] // fuksja
        Marker_L = 13,
        [EnumColor(69, 140, 212)] // blue atlus
        Marker_M = 14,
        /// <summary>
        /// From here several markers have no color name beside them, and the three numbers alone
        /// define their color.
        /// </summary>
        [EnumColor(160, 203, 154)]
        Marker_N = 15,
        [EnumColor(179, 109, 131)]
        Marker_O = 16,
        [EnumColor(141, 127, 189)]
        Marker_P = 17,
        [EnumColor(227, 103, 53)] // 30||Orange&Red
        Marker_Q = 18,
        [EnumColor(86, 103, 215)]
        Marker_R = 19,
        [EnumColor(145, 163, 165)]
        Marker_S = 20,
        [EnumColor(33, 161, 93)] // dark Turquoise
        Marker_T = 21,
        [EnumColor(208, 191, 105)] //yellow (dark)
        Marker_U = 22,
        [EnumColor(162, 71, 105)]
        Marker_V = 23,
        [EnumColor(114, 158, 202)]
        Marker_W = 24,
        [EnumColor(199, 157, 51)] // 10||yellow (gold)
        Marker_X = 25,
        [EnumColor(71, 210, 189)]
        Marker_Y = 26,
        [EnumColor(135, 125, 125)] // Gray
        Marker_Z = 27,
        /// <summary>
        /// Digit markers follow the letters: Marker_n has value 28 + n, so Marker_5 is 33.
        /// </summary>
        [EnumColor(110, 110, 110)]
        Marker_0 = 28,
        [EnumColor(198, 114, 24)]
        Marker_1 = 29,
        [EnumColor(78, 167, 73)]
        Marker_2 = 30,
        [EnumColor(167, 75, 164)]
        Marker_3 = 31,
        [EnumColor(99, 88, 174)]
        Marker_4 = 32,
        [EnumColor(141, 161, 74)]
        Marker_5 = 33,
        [EnumColor(180, 48, 62)]
        Marker_6 = 34,
        [EnumColor(38, 159, 189)]
        Marker_7 = 35,
        [EnumColor(181, 59, 197)]
        Marker_8 = 36,
        /// <summary>
        /// Marker_9 = 37 is the highest value, so a member added after it without a value would
        /// take 38.
        /// </summary>
        [EnumColor(56, 181, 53)]
        Marker_9 = 37
    }
}
