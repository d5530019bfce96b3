// Stand-in for the Android platform: Android.Graphics as the printer plug-in draws its barcodes
// and QR codes (a bitmap that keeps its ARGB pixels, Color, Matrix with a rotation), and the
// colours the app's converters give.
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
	public sealed partial class Bitmap
	{
		int [] pixels;

		public int Width { get; private set; }

		public int Height { get; private set; }

		/// <summary>
		/// Config is ignored here: every bitmap keeps full 32-bit ARGB pixels, unlike Android,
		/// where Rgb565 drops alpha and colour precision.
		/// </summary>
		public static Bitmap CreateBitmap (int width, int height, Config config) =>
			new Bitmap { Width = width, Height = height, pixels = new int [width * height] };

		/// <summary>A copy of the source area turned by the matrix's rotation (quarter turns).</summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			// Only the matrix's rotation is used, rounded to quarter turns, and filter is ignored;
			// Android applies the whole matrix at any angle.
			int turns = (((int) Math.Round ((m?.Rotation ?? 0) / 90f)) % 4 + 4) % 4;
			var result = CreateBitmap (turns % 2 == 0 ? width : height, turns % 2 == 0 ? height : width, null);
			for (int row = 0; row < height; row++)
				for (int col = 0; col < width; col++) {
					var (nx, ny) = turns switch {
						1 => (height - 1 - row, col),
						2 => (width - 1 - col, height - 1 - row),
						3 => (row, width - 1 - col),
						_ => (col, row),
					};
					result.pixels [ny * result.Width + nx] = source.GetPixel (x + col, y + row);
				}
			return result;
		}

		public int GetPixel (int x, int y) => pixels [y * Width + x];

		public void SetPixels (int [] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int row = 0; row < height; row++)
				Array.Copy (pixels, offset + row * stride, this.pixels, (y + row) * Width + x, width);
		}

		public sealed partial class CompressFormat
		{
			public static CompressFormat Png { get; } = new CompressFormat (JniPeerTable.Add (new object ()), JniHandleOwnership.DoNotTransfer);
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum
		{
			Config () : base (JniPeerTable.Add (new object ()), JniHandleOwnership.DoNotTransfer) { }

			public static Config Argb8888 { get; } = new Config ();

			public static Config Rgb565 { get; } = new Config ();
		}
	}

	public readonly partial struct Color
	{
		readonly int argb;

		public Color (int argb) { this.argb = argb; }

		public static Color Black => new Color (unchecked ((int) 0xFF000000));

		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));

		public static Color Red => new Color (unchecked ((int) 0xFFFF0000));

		public static Color Transparent => new Color (0);

		public static Color Wheat => new Color (unchecked ((int) 0xFFF5DEB3));

		public static Color Rgb (int red, int green, int blue) => new Color (unchecked ((int) 0xFF000000) | (red << 16) | (green << 8) | blue);

		public static Color LightGray => new Color (unchecked ((int) 0xFFD3D3D3));

		/// <summary>A colour written #RRGGBB or #AARRGGBB.</summary>
		public static Color ParseColor (string colorString)
		{
			// Only hex forms parse here; Android also accepts colour names such as "red".
			var argb = Convert.ToUInt32 (colorString.TrimStart ('#'), 16);
			return new Color (unchecked ((int) (colorString.Length == 7 ? 0xFF000000 | argb : argb)));
		}

		public static implicit operator int (Color color) => color.argb;
	}

	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public class Matrix : Java.Lang.Object
	{
		/// <summary>Degrees, clockwise, as the rotations added so far give them.</summary>
		internal float Rotation { get; private set; }

		public bool PostRotate (float degrees)
		{
			Rotation += degrees;
			return true;
		}
	}
}
