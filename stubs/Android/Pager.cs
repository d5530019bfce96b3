// Stand-in for AndroidX's ViewPager as the app's screens use it (it keeps how many pages it holds on
// either side), and Android's Drawable.
using Android.Content;
using Android.Util;

namespace AndroidX.ViewPager.Widget
{
	public class ViewPager : global::Android.Views.ViewGroup
	{
		public ViewPager (Context context, IAttributeSet attrs) : base (context) { }

		public int OffscreenPageLimit { get; set; } = 1;
	}
}

namespace Android.Graphics.Drawables
{
	/// <summary>Something that can be drawn (the screens' images).</summary>
	public abstract class Drawable : Java.Lang.Object
	{
	}
}
