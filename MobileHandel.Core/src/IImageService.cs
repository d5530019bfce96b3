/*
 * Rotates image bytes by an angle in degrees and returns a byte array.
 */
namespace MobileHandel.Core.Interfaces
{
    public interface IImageService
    {
        public byte[] Rotate(byte[] data, float degrees);
    }
}
