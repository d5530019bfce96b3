// Stand-in for AndroidX's ViewPager as the app's screens use it: it keeps how many pages it holds on
// either side.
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
