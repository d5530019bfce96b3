// Stand-in for the Android platform: lists, pickers, dialogs and input filters as the app's order
// screens use them (AndroidX RecyclerView with its layout managers, Spinner and ArrayAdapter,
// AlertDialog, ImageView, the options menu and toolbar, Java strings and
// Android.Text's input filters). A RecyclerView lays out every item of its adapter as
// a child view, made and bound by the adapter on the main thread, whenever the adapter is set or
// its data changes.
// Text set on a TextView passes through its input filters, as Android's setText does.
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Java.Lang
{
	public interface ICharSequence : IEnumerable<char>, IJavaObject
	{
		int Length ();
	}

	public sealed partial class String : ICharSequence
	{
		public String (string value) { this.value = value ?? ""; }

		public IEnumerator<char> GetEnumerator () => value.GetEnumerator ();

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => value.GetEnumerator ();
	}
}

namespace Android.Text
{
	public interface ISpanned : Java.Lang.ICharSequence
	{
	}

	public interface IInputFilter : IJavaObject
	{
		/// <summary>The text to put in place of source[start..end) within dest at dstart..dend; null keeps it.</summary>
		Java.Lang.ICharSequence FilterFormatted (Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
	}

	public interface ITextWatcher : IJavaObject
	{
		void AfterTextChanged (IEditable s);
		void BeforeTextChanged (Java.Lang.ICharSequence s, int start, int count, int after);
		void OnTextChanged (Java.Lang.ICharSequence s, int start, int before, int count);
	}

	public interface IEditable : Java.Lang.ICharSequence
	{
	}

	public sealed class SpannableStringBuilder : Java.Lang.Object, IEditable
	{
		readonly string value;

		public SpannableStringBuilder (string value) { this.value = value ?? ""; }

		public int Length () => value.Length;

		public IEnumerator<char> GetEnumerator () => value.GetEnumerator ();

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => value.GetEnumerator ();

		public override string ToString () => value;
	}

	public sealed class SpannedString : Java.Lang.Object, ISpanned
	{
		readonly string value;

		public SpannedString (string value) { this.value = value ?? ""; }

		public int Length () => value.Length;

		public IEnumerator<char> GetEnumerator () => value.GetEnumerator ();

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => value.GetEnumerator ();

		public override string ToString () => value;
	}
}

namespace Android.OS
{
	public sealed partial class Bundle
	{
		readonly Dictionary<string, string> strings = new ();

		public void PutString (string key, string value) => strings [key] = value;

		public string GetString (string key) => strings.TryGetValue (key, out var value) ? value : null;
	}

}

namespace Android.Views
{
	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		IMenuItem SetTitle (string title);
	}

	public interface IMenu : IJavaObject
	{
		IMenuItem FindItem (int id);
	}

	/// <summary>Reads the items of a menu resource into the menu.</summary>
	public class MenuInflater : Java.Lang.Object
	{
		public void Inflate (int menuRes, IMenu menu) => ((Menu) menu).Load (menuRes);
	}

	public class Menu : Java.Lang.Object, IMenu
	{
		readonly List<MenuItem> items = new ();

		internal void Load (int menuRes)
		{
			var resources = Android.Content.Res.Resources.Instance;
			var (_, name) = resources.NameOf (menuRes);
			var document = System.Xml.Linq.XDocument.Load (Path.Combine (resources.Folder, "menu", name + ".xml"));
			foreach (var item in document.Descendants ("item")) {
				var id = (string) item.Attribute (System.Xml.Linq.XName.Get ("id", "http://schemas.android.com/apk/res/android"));
				items.Add (new MenuItem (resources.GetIdentifier (id.Substring (id.IndexOf ('/') + 1), "id", null)));
			}
		}

		public IMenuItem FindItem (int id) => items.FirstOrDefault (i => i.ItemId == id);
	}

	public class MenuItem : Java.Lang.Object, IMenuItem
	{
		public MenuItem (int itemId) { ItemId = itemId; }

		public int ItemId { get; }

		public string Title { get; private set; }

		public IMenuItem SetTitle (string title)
		{
			Title = title;
			return this;
		}
	}

	public partial class View
	{
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void SetPadding (int left, int top, int right, int bottom) { }
	}
}

namespace Android.Views.InputMethods
{
	public enum ImeAction { None = 1, Search = 3, Done = 6 }
}

namespace Android.App
{
	public partial class Activity
	{
		readonly MenuInflater menuInflater = new ();

		public MenuInflater MenuInflater => menuInflater;

		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;

		public virtual bool OnPrepareOptionsMenu (IMenu menu) => true;

		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		protected virtual void OnSaveInstanceState (Android.OS.Bundle outState) { }

		public View FindViewById (int id) => FindViewById<View> (id);
	}

	/// <summary>A dialog over the activity with the view set on it; Show and Dismiss only mark it shown.</summary>
	public class AlertDialog : Java.Lang.Object
	{
		internal View View { get; set; }

		public bool IsShowing { get; private set; }

		public void Show () => IsShowing = true;

		public void Dismiss () => IsShowing = false;

		public View FindViewById (int id) => View?.FindViewById<View> (id);

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog = new ();

			public Builder (Context context) { }

			public Builder SetView (View view)
			{
				dialog.View = view;
				return this;
			}

			public Builder SetNegativeButton (int textId, EventHandler<DialogClickEventArgs> handler) => this;

			public Builder SetAdapter (Android.Widget.IListAdapter adapter, EventHandler<DialogClickEventArgs> handler) => this;

			public AlertDialog Create () => dialog;
		}
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}
}

namespace Android.Widget
{
	using Android.Text;

	public partial class TextView
	{
		IInputFilter [] filters = Array.Empty<IInputFilter> ();

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Before the text changes, with the text as it was.</summary>
		public event EventHandler<TextChangedEventArgs> BeforeTextChanged;

		/// <summary>The watcher hears of each change: before (the old text), on (the new text) and after it.</summary>
		public void AddTextChangedListener (ITextWatcher watcher)
		{
			BeforeTextChanged += (s, e) => watcher.BeforeTextChanged (new Java.Lang.String (e.Text), 0, e.Text.Length, 0);
			TextChanged += (s, e) => watcher.OnTextChanged (new Java.Lang.String (e.Text), 0, 0, e.Text.Length);
			AfterTextChanged += (s, e) => watcher.AfterTextChanged (new SpannableStringBuilder (Text));
		}

		public void SetFilters (IInputFilter [] filters) => this.filters = filters ?? Array.Empty<IInputFilter> ();

		/// <summary>The text after the filters, as setText applies them to the whole new text.</summary>
		string Filter (string value)
		{
			foreach (var filter in filters) {
				var replaced = filter.FilterFormatted (new Java.Lang.String (value), 0, value.Length, new SpannedString (""), 0, 0);
				if (replaced != null)
					value = replaced.ToString ();
			}
			return value;
		}

		public event EventHandler<EditorActionEventArgs> EditorAction;

		/// <summary>The keyboard's action key (search, done) pressed in the field.</summary>
		public bool OnEditorAction (Android.Views.InputMethods.ImeAction actionId) => Android.OS.Looper.MainLooper.Send (() => {
			var args = new EditorActionEventArgs (actionId);
			EditorAction?.Invoke (this, args);
			return args.Handled;
		});

		public class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs (Android.Views.InputMethods.ImeAction actionId) { ActionId = actionId; }
			public Android.Views.InputMethods.ImeAction ActionId { get; }
			public bool Handled { get; set; }
		}
	}

	public partial class EditText
	{
		public EditText (Context context, Android.Util.IAttributeSet attrs) : this (context) { }

		public EditText (Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : this (context) { }

		public EditText (Context context, Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context) { }

		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { Focusable = true; }

		/// <summary>Where the cursor stands: the end of the text unless set.</summary>
		public int SelectionEnd { get; private set; } = -1;

		public void SetSelection (int index) => SelectionEnd = index;
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
	}

	public class TableRow : LinearLayout
	{
		public TableRow (Context context) : base (context) { }

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height, float initWeight) : base (width, height) { }
		}
	}

	public class ImageView : View
	{
		public ImageView (Context context) : base (context) { }

		public Android.Graphics.Bitmap Bitmap { get; private set; }

		public int ImageResource { get; private set; }

		public void SetImageBitmap (Android.Graphics.Bitmap bitmap) => Bitmap = bitmap;

		public void SetImageResource (int resId) => ImageResource = resId;
	}

	public class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context) { }
	}

	public interface IListAdapter : IJavaObject
	{
		int Count { get; }
	}

	public class ArrayAdapter : Java.Lang.Object, IListAdapter
	{
		protected readonly List<object> items;

		public ArrayAdapter (Context context, int resource, IEnumerable<object> objects) { items = objects.ToList (); }

		public int Count => items.Count;

		/// <summary>The items are the texts of the string-array resource.</summary>
		public static ArrayAdapter CreateFromResource (Context context, int textArrayResId, int textViewResId)
			=> new ArrayAdapter (context, textViewResId, Android.Content.Res.Resources.Instance.GetStringArray (textArrayResId));
	}

	public class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter (Context context, int resource, IList<T> objects) : base (context, resource, objects.Cast<object> ()) { }

		public void SetDropDownViewResource (int resource) { }

		public int GetPosition (T item) => items.IndexOf (item);
	}

	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView (Context context) : base (context) { }

		public class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs (int position) { Position = position; }
			public int Position { get; }
			/// <summary>The row view of the selected item; the stand-in draws none.</summary>
			public View View => null;
		}
	}

	/// <summary>
	/// A picker: selecting a position raises ItemSelected, as the user's choice does. A selection
	/// made before anyone listens reaches the first listener, as Android tells it at the next
	/// layout. Selecting no item (-1) tells no listener, as Android then reports nothing selected.
	/// </summary>
	public class Spinner : AdapterView
	{
		EventHandler<ItemSelectedEventArgs> itemSelected;
		bool selectionPending;

		public Spinner (Context context) : base (context) { }

		public IListAdapter Adapter { get; set; }

		public int SelectedItemPosition { get; private set; } = -1;

		public event EventHandler<ItemSelectedEventArgs> ItemSelected
		{
			add {
				itemSelected += value;
				if (selectionPending) {
					selectionPending = false;
					value (this, new ItemSelectedEventArgs (SelectedItemPosition));
				}
			}
			remove => itemSelected -= value;
		}

		public void SetSelection (int position, bool animate) => SetSelection (position);

		public virtual void SetSelection (int position) => Android.OS.Looper.MainLooper.Send (() => {
			SelectedItemPosition = position;
			selectionPending = position >= 0 && itemSelected == null;
			if (position >= 0)
				itemSelected?.Invoke (this, new ItemSelectedEventArgs (position));
		});
	}
}

namespace Android.Views
{
	public partial class ViewGroup
	{
		public class LayoutParams : Java.Lang.Object
		{
			public const int WrapContent = -2;
			public const int MatchParent = -1;

			public LayoutParams (int width, int height) { }
		}
	}

	public partial class View
	{
		public ViewGroup.LayoutParams LayoutParameters { get; set; }

		/// <summary>Builds the layout, added to root when one is given (root is then what comes back).</summary>
		public static View Inflate (Android.Content.Context context, int resource, ViewGroup root)
		{
			var view = LayoutInflater.From (context).Inflate (resource, root, root != null);
			return root ?? view;
		}
	}
}

namespace AndroidX.RecyclerView.Widget
{
	using Android.Widget;

	/// <summary>Shows every item of its adapter: each is made by OnCreateViewHolder, bound by OnBindViewHolder, then added as a child.</summary>
	public class RecyclerView : ViewGroup
	{
		Adapter adapter;
		readonly List<OnScrollListener> scrollListeners = new ();

		public RecyclerView (Context context) : base (context) { }

		public LayoutManager GetLayoutManager () => layoutManager;

		LayoutManager layoutManager;

		public void SetLayoutManager (LayoutManager layout)
		{
			layoutManager = layout;
			layout.recyclerView = this;
		}

		public Adapter GetAdapter () => adapter;

		public void SetAdapter (Adapter adapter)
		{
			this.adapter?.views.Remove (this);
			this.adapter = adapter;
			adapter?.views.Add (this);
			Layout ();
		}

		public void AddOnScrollListener (OnScrollListener listener) => scrollListeners.Add (listener);

		/// <summary>The position of the item that the row (a child of this list) shows, or -1.</summary>
		public int GetChildAdapterPosition (View child)
		{
			for (int i = 0; i < ChildCount; i++)
				if (GetChildAt (i) == child)
					return i;
			return -1;
		}

		public void ScrollToPosition (int position) => SmoothScrollToPosition (position);

		/// <summary>Scrolls to the position; a listener hears of the scroll.</summary>
		public void SmoothScrollToPosition (int position) => Android.OS.Looper.MainLooper.Send (() => {
			if (layoutManager != null)
				layoutManager.LastVisible = Math.Min (Math.Max (position, 0), layoutManager.ItemCount - 1);
			scrollListeners.ToList ().ForEach (l => l.OnScrolled (this, 0, 1));
		});

		/// <summary>Builds and binds every row on the main thread, then shows them in place of the old ones.</summary>
		internal void Layout () => Android.OS.Looper.MainLooper.Send (() => {
			var rows = new List<View> ();
			for (int i = 0; adapter != null && i < adapter.ItemCount; i++) {
				var holder = adapter.OnCreateViewHolder (this, adapter.GetItemViewType (i));
				holder.Position = i;
				adapter.OnBindViewHolder (holder, i);
				rows.Add (holder.ItemView);
			}
			ReplaceChildren (rows);
		});

		public abstract class Adapter : Java.Lang.Object
		{
			internal readonly List<RecyclerView> views = new ();

			public abstract int ItemCount { get; }

			public virtual long GetItemId (int position) => position;

			public virtual int GetItemViewType (int position) => 0;

			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);

			public abstract void OnBindViewHolder (ViewHolder holder, int position);

			public void NotifyDataSetChanged () => views.ToList ().ForEach (v => v.Layout ());

			public void NotifyItemChanged (int position) => NotifyDataSetChanged ();

			public void NotifyItemRemoved (int position) => NotifyDataSetChanged ();

			public void NotifyItemInserted (int position) => NotifyDataSetChanged ();
		}

		public abstract class ViewHolder : Java.Lang.Object
		{
			protected ViewHolder (View itemView) { ItemView = itemView; }

			public View ItemView { get; }

			internal int Position { get; set; } = -1;

			public int BindingAdapterPosition => Position;

			public int AdapterPosition => Position;
		}

		public abstract class LayoutManager : Java.Lang.Object
		{
			internal RecyclerView recyclerView;

			internal int LastVisible { get; set; }

			/// <summary>The adapter's items; without an adapter, the rows the view holds.</summary>
			public int ItemCount => recyclerView?.adapter?.ItemCount ?? recyclerView?.ChildCount ?? 0;
		}

		public abstract class OnScrollListener : Java.Lang.Object
		{
			public virtual void OnScrolled (RecyclerView recyclerView, int dx, int dy) { }
		}
	}

	public class LinearLayoutManager : RecyclerView.LayoutManager
	{
		public LinearLayoutManager (Context context) { }

		public int FindLastVisibleItemPosition () => LastVisible;
	}

	public class GridLayoutManager : LinearLayoutManager
	{
		public GridLayoutManager (Context context, int spanCount) : base (context) { SpanCount = spanCount; }

		public int SpanCount { get; }
	}
}

namespace AndroidX.AppCompat.Widget
{
	public class Toolbar : Android.Views.ViewGroup
	{
		public Toolbar (Context context) : base (context) { }
	}
}

namespace Android.Content.Res
{
	public partial class Resources
	{
		/// <summary>The items of a string-array of the values files.</summary>
		public string [] GetStringArray (int id)
		{
			var (_, name) = NameOf (id);
			return Directory.GetFiles (Path.Combine (Folder, "values"), "*.xml")
				.SelectMany (f => System.Xml.Linq.XDocument.Load (f).Root.Elements ("string-array"))
				.First (e => (string) e.Attribute ("name") == name).Elements ("item").Select (e => e.Value).ToArray ();
		}
	}
}

namespace AndroidX.AppCompat.App
{
	public class AppCompatActivity : AndroidX.Activity.ComponentActivity
	{
		public void SetSupportActionBar (AndroidX.AppCompat.Widget.Toolbar toolbar) { }
	}
}

namespace Java.Lang
{
	public sealed class StringBuilder : Object, ICharSequence
	{
		readonly System.Text.StringBuilder value = new ();

		public StringBuilder Append (string s)
		{
			value.Append (s);
			return this;
		}

		public StringBuilder Insert (int offset, string s)
		{
			value.Insert (offset, s);
			return this;
		}

		public int Length () => value.Length;

		public IEnumerator<char> GetEnumerator () => value.ToString ().GetEnumerator ();

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => GetEnumerator ();

		public override string ToString () => value.ToString ();
	}
}

namespace Android
{
	public static partial class Resource
	{
		/// <summary>The framework's list row layouts.</summary>
		public static class Layout
		{
			public const int SimpleListItem1 = 0x01090003;
			public const int SimpleSpinnerItem = 0x01090008;
			public const int SimpleSpinnerDropDownItem = 0x01090009;
			public const int SimpleDropDownItem1Line = 0x0109000a;
		}
	}
}

namespace Android.Util
{
	/// <summary>The system log: entries go to the console's error stream.</summary>
	public static class Log
	{
		public static int Error (string tag, string msg)
		{
			Console.Error.WriteLine ($"E/{tag}: {msg}");
			return 0;
		}
	}
}

namespace Android.Graphics
{
	public static partial class BitmapFactory
	{
		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public Bitmap.Config InPreferredConfig { get; set; }
		}

		public static Bitmap DecodeByteArray (byte [] data, int offset, int length, Options opts) => DecodeByteArray (data, offset, length);
	}
}

namespace Java.Lang
{
	public static class ICharSequenceExtensions
	{
		/// <summary>The characters from start up to end, as a string.</summary>
		public static string SubSequence (this ICharSequence text, int start, int end) => text.ToString ().Substring (start, end - start);
	}
}
