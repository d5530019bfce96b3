// Stand-in for Google Material's TabLayout and AndroidX's ViewPager as the app's screens use them:
// tabs keep their text and position, and selecting one (Tab.Select, as a tap does) raises
// TabSelected; the pager keeps how many pages it holds on either side.
using Android.Content;
using Android.Util;

namespace Google.Android.Material.Tabs
{
	public class TabLayout : global::Android.Widget.FrameLayout
	{
		readonly List<Tab> tabs = new ();

		public TabLayout (Context context, IAttributeSet attrs) : base (context) { }

		public int TabCount => tabs.Count;

		public Tab GetTabAt (int index) => index >= 0 && index < tabs.Count ? tabs [index] : null;

		public Tab NewTab () => new Tab (this);

		public void AddTab (Tab tab, int position) => tabs.Insert (position, tab);

		public event EventHandler<TabSelectedEventArgs> TabSelected;

		public class Tab : Java.Lang.Object
		{
			readonly TabLayout parent;

			internal Tab (TabLayout parent) { this.parent = parent; }

			public string Text { get; private set; }

			public int Position => parent.tabs.IndexOf (this);

			public Tab SetText (string text)
			{
				Text = text;
				return this;
			}

			public void Select () => parent.TabSelected?.Invoke (parent, new TabSelectedEventArgs (this));
		}

		public class TabSelectedEventArgs : EventArgs
		{
			public TabSelectedEventArgs (Tab tab) { Tab = tab; }
			public Tab Tab { get; }
		}
	}
}

namespace AndroidX.ViewPager.Widget
{
	public class ViewPager : global::Android.Views.ViewGroup
	{
		public ViewPager (Context context, IAttributeSet attrs) : base (context) { }

		public int OffscreenPageLimit { get; set; } = 1;
	}
}
