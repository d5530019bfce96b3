using Android.Graphics;
using MobileHandel.Core.Interfaces;

namespace MobileHandel.Droid.Services
{
    public class ImageService : IImageService
    {
        /// <summary>
        /// Decodes the image, turns it by the angle and encodes it again as JPEG.
        /// </summary>
        public byte[] Rotate(byte[] data, float degrees)
        {
            using var bitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
            var matrix = new Matrix();
            matrix.PostRotate(degrees);
            using var rotated = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
            using var stream = new MemoryStream();
            rotated.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
            return stream.ToArray();
        }
    }
}
