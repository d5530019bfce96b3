// Stand-in for the Android platform: fragments and paged screens as the warehouse screens use them
// (AndroidX Fragment, ViewPager, CardView, Material tabs, the floating action button and bottom
// sheet). A ViewPager keeps every page as a child and shows the
// current one; tabs keep their titles, and selecting one raises TabSelected.
using Android.Content;
using Android.OS;
using Android.Views;

namespace AndroidX.Fragment.App
{
	/// <summary>A part of an activity's screen with its own view, made by OnCreateView.</summary>
	public class Fragment : Java.Lang.Object
	{
		public Android.App.Activity Activity { get; set; }

		public View View { get; set; }

		public virtual void OnCreate (Bundle savedInstanceState) { }

		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
	}
}

namespace AndroidX.ViewPager.Widget
{
	/// <summary>Its pages are its children; CurrentItem is the one shown, the others are kept.</summary>
	public class ViewPager : ViewGroup
	{
		int currentItem;

		public ViewPager (Context context) : base (context) { }

		public int OffscreenPageLimit { get; set; } = 1;

		public int CurrentItem
		{
			get => currentItem;
			set {
				currentItem = Math.Clamp (value, 0, Math.Max (ChildCount - 1, 0));
				for (int i = 0; i < ChildCount; i++)
					GetChildAt (i).Visibility = i == currentItem ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		public override void AddView (View child)
		{
			base.AddView (child);
			CurrentItem = currentItem;
		}
	}
}

namespace AndroidX.CardView.Widget
{
	public class CardView : Android.Widget.FrameLayout
	{
		public CardView (Context context) : base (context) { }
	}
}

namespace Google.Android.Material.FloatingActionButton
{
	public class FloatingActionButton : global::Android.Widget.Button
	{
		public FloatingActionButton (Context context) : base (context) { }
	}
}

namespace Google.Android.Material.BottomSheet
{
	public class BottomSheetBehavior : Java.Lang.Object
	{
	}
}

namespace Google.Android.Material.Tabs
{
	/// <summary>Tabs added in code; selecting one raises TabSelected.</summary>
	public class TabLayout : global::Android.Widget.LinearLayout
	{
		readonly List<Tab> tabs = new ();

		public TabLayout (Context context) : base (context) { }

		public int TabCount => tabs.Count;

		public Tab NewTab () => new Tab ();

		public void AddTab (Tab tab, int position)
		{
			tab.Position = position;
			tabs.Insert (position, tab);
		}

		public Tab GetTabAt (int index) => tabs [index];

		public event EventHandler<TabSelectedEventArgs> TabSelected;

		public void SelectTab (Tab tab) => Looper.MainLooper.Send (() => TabSelected?.Invoke (this, new TabSelectedEventArgs (tab)));

		public class Tab : Java.Lang.Object
		{
			public int Position { get; internal set; }

			public string Text { get; private set; }

			public Tab SetText (string text)
			{
				Text = text;
				return this;
			}
		}

		public class TabSelectedEventArgs : EventArgs
		{
			public TabSelectedEventArgs (Tab tab) { Tab = tab; }

			public Tab Tab { get; }
		}
	}
}
