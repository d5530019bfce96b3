/*
 * Holds one packed ARGB colour for an enum or enum field, built from a packed int or from separate
 * channels, and unpacks each channel on read.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.Attributes
{
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class EnumColor : Attribute
    {
        public int ARGB { get; }

        public int A => (ARGB >> 24) & 0xff;
        public int R => (ARGB >> 16) & 0xff;
        public int G => (ARGB >> 8) & 0xff;
        public int B => (ARGB >> 0) & 0xff;

        public EnumColor(int argb)
        {
            ARGB = argb;
        }

        public EnumColor(int a, int r, int g, int b)
        {
            // Each channel is masked to 0–255 before shifting, so 256 becomes 0; (255, 16, 32, 48)
            // packs to 0xFF102030.
            ARGB = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff) << 0;
        }

        public EnumColor(int r, int g, int b) : this(0xff, r, g, b)
        {
        }
    }
}
