// Stand-in for Android's Drawable, which the screens name for their images.

namespace Android.Graphics.Drawables
{
	/// <summary>Something that can be drawn (the screens' images).</summary>
	public abstract class Drawable : Java.Lang.Object
	{
	}
}
