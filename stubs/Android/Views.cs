// Stand-in for the Android platform: views and widgets (Android.Views, Android.Widget,
// Android.Text) as the app's screens and bindings use them. Views keep their text, visibility,
// enabled state and children; Click fires on PerformClick; a view's events (click, text change,
// check, focus, query) run on the main thread; FindViewById finds the view of that id
// in the tree; LayoutInflater builds the tree from a layout file of the app's Resources folder,
// creating a view named by its full class name with its (Context, IAttributeSet) constructor.
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Gone = 8 }

	[Flags]
	public enum SoftInput { StateHidden = 2, StateAlwaysHidden = 3, AdjustResize = 16, AdjustPan = 32 }

	public enum Keycode { Unknown = 0, Back = 4, Enter = 66 }

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public class KeyEvent : Java.Lang.Object
	{
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		public View (Context context) { Context = context; }

		public Context Context { get; }
		public int Id { get; set; }
		public ViewStates Visibility { get; set; }
		public bool Enabled { get; set; } = true;
		public bool Clickable { get; set; }
		public bool Focusable { get; set; }
		public bool IsFocused { get; private set; }
		public int BackgroundResource { get; private set; }
		public int BackgroundColor { get; private set; }
		public ViewGroup Parent { get; internal set; }

		public event EventHandler Click;

		/// <summary>Fires Click when the view is enabled; true when a handler was there.</summary>
		public virtual bool PerformClick () => Looper.MainLooper.Send (() => {
			// Android's performClick calls the click listener even when the view is disabled; this
			// stub returns false and calls nothing while Enabled is false.
			if (!Enabled || Click == null)
				return false;
			Click (this, EventArgs.Empty);
			return true;
		});

		public void SetBackgroundResource (int resid) => BackgroundResource = resid;

		public void SetBackgroundColor (Android.Graphics.Color color) => BackgroundColor = (int) color;

		public bool RequestFocus () => Looper.MainLooper.Send (() => {
			var had = IsFocused;
			// Android gives focus only to a focusable view; here any enabled view takes focus even
			// when Focusable is false.
			IsFocused = Focusable || Enabled;
			if (IsFocused != had)
				OnFocusChanged (IsFocused);
			return IsFocused;
		});

		public void ClearFocus () => Looper.MainLooper.Send (() => {
			if (!IsFocused)
				return;
			IsFocused = false;
			OnFocusChanged (false);
		});

		public T FindViewById<T> (int id) where T : View => Find (id) as T;

		public View FindViewById (int id) => Find (id);

		internal virtual View Find (int id) => Id == id ? this : null;
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public partial class ViewGroup : View
	{
		// Replaced, never changed in place, so a reader on another thread sees the children before or after a change.
		List<View> children = new ();

		public ViewGroup (Context context) : base (context) { }

		public int ChildCount => children.Count;

		public View GetChildAt (int index)
		{
			var current = children;
			return index >= 0 && index < current.Count ? current [index] : null;
		}

		public virtual void AddView (View child)
		{
			// Android throws when the child already has a parent; here Parent is overwritten, and
			// the child stays in its old parent's list too.
			child.Parent = this;
			children = new List<View> (children) { child };
			if (IsAttachedToWindow)
				child.DispatchAttachedToWindow ();
		}

		public virtual void RemoveView (View view)
		{
			if (children.Contains (view)) {
				// Unlike Android, the removed view is not told that it left the window, so its
				// IsAttachedToWindow stays true.
				children = children.Where (c => c != view).ToList ();
				view.Parent = null;
			}
		}

		public virtual void RemoveAllViews ()
		{
			var removed = children;
			children = new ();
			removed.ForEach (c => c.Parent = null);
		}

		/// <summary>The rows in place of the children, in one change.</summary>
		internal void ReplaceChildren (List<View> rows)
		{
			var removed = children;
			rows.ForEach (r => r.Parent = this);
			children = rows;
			removed.Where (c => !rows.Contains (c)).ToList ().ForEach (c => c.Parent = null);
			if (IsAttachedToWindow)
				rows.ForEach (r => r.DispatchAttachedToWindow ());
		}

		internal override View Find (int id) => base.Find (id) ?? children.Select (c => c.Find (id)).FirstOrDefault (v => v != null);
	}

	/// <summary>
	/// Builds the views of a layout file: element names are Android.Widget/Android.Views classes or
	/// full class names (a Java name's leading "com." left out). A view with a (Context, IAttributeSet) constructor gets its element's
	/// attributes there; viewCreated sees each view with its attributes once its children are in,
	/// as a layout inflater's factory does.
	/// </summary>
	public class LayoutInflater
	{
		const string android = "http://schemas.android.com/apk/res/android";

		readonly Context context;

		LayoutInflater (Context context) { this.context = context; }

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		/// <summary>
		/// Unlike Android, where inflate(resource, root) attaches to a non-null root and an
		/// attaching call returns root, two arguments never attach here, and the inflated view
		/// itself is returned.
		/// </summary>
		public View Inflate (int resource, ViewGroup root, bool attachToRoot = false)
		{
			var view = Inflate (context, resource);
			if (root != null && attachToRoot)
				root.AddView (view);
			return view;
		}

		public static View Inflate (Context context, int layoutResId, Action<View, IAttributeSet> viewCreated = null)
		{
			var resources = Resources.Instance;
			var (_, name) = resources.NameOf (layoutResId);
			return Create (context, resources, XDocument.Load (Path.Combine (resources.Folder, "layout", name + ".xml")).Root, viewCreated);
		}

		static View Create (Context context, Resources resources, XElement element, Action<View, IAttributeSet> viewCreated)
		{
			var name = element.Name.LocalName;
			var type = (name.Contains ('.') ? new [] { name, name.StartsWith ("com.") ? name.Substring (4) : name } : new [] { "Android.Widget." + name, "Android.Views." + name })
				.Select (n => AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (n, false, true)).FirstOrDefault (t => t != null))
				.FirstOrDefault (t => t != null) ?? throw new InvalidOperationException ($"Binary XML file: Error inflating class {name}");
			var attrs = new XmlAttributeSet (element);
			var view = (View) (type.GetConstructor ([typeof (Context), typeof (IAttributeSet)]) is { } withAttrs
				? withAttrs.Invoke ([context, attrs])
				: Activator.CreateInstance (type, context));
			var id = (string) element.Attribute (XName.Get ("id", android));
			if (id != null)
				view.Id = resources.GetIdentifier (id.Substring (id.IndexOf ('/') + 1), "id", null);
			var visibility = (string) element.Attribute (XName.Get ("visibility", android));
			// ViewStates has no Invisible here, unlike Android's, so a layout with visibility
			// "invisible" makes Enum.Parse throw.
			if (visibility != null)
				view.Visibility = Enum.Parse<ViewStates> (visibility, true);
			var text = (string) element.Attribute (XName.Get ("text", android));
			if (text != null && view is Android.Widget.TextView textView)
				textView.Text = text.StartsWith ("@string/") ? resources.GetString (resources.GetIdentifier (text.Substring (8), "string", null)) : text;
			foreach (var child in element.Elements ())
				((ViewGroup) view).AddView (Create (context, resources, child, viewCreated));
			viewCreated?.Invoke (view, attrs);
			return view;
		}

		sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
		{
			readonly XElement element;

			public XmlAttributeSet (XElement element) { this.element = element; }

			public string GetAttributeValue (string namespaceURI, string name) => (string) element.Attribute (XName.Get (name, namespaceURI ?? ""));
		}
	}
}

namespace Android.Text
{
	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (string text) { Text = text; }
		public TextChangedEventArgs (string text, int beforeCount, int afterCount) : this (text) { BeforeCount = beforeCount; AfterCount = afterCount; }
		public string Text { get; }
		/// <summary>How many characters the change replaced, and how many it put in their place.</summary>
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}

	public class AfterTextChangedEventArgs : EventArgs
	{
	}
}

namespace Android.Widget
{
	using Android.Text;
	using Android.Views;

	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
	}

	public class ListView : ViewGroup
	{
		public ListView (Context context) : base (context) { }

		public int FirstVisiblePosition { get; private set; }

		public void SetSelection (int position) => FirstVisiblePosition = Math.Max (0, position);

		public void SmoothScrollToPosition (int position) => SetSelection (position);
	}

	public partial class TextView : View
	{
		string text = "";

		public TextView (Context context) : base (context) { }

		public string Text
		{
			get => text;
			set => Looper.MainLooper.Send (() => {
				var before = text ?? "";
				BeforeTextChanged?.Invoke (this, new TextChangedEventArgs (text));
				text = Filter (value ?? "");
				TextChanged?.Invoke (this, new TextChangedEventArgs (text, before.Length, text.Length));
				OnTextChanged (new Java.Lang.String (text), 0, before.Length, text.Length);
				AfterTextChanged?.Invoke (this, new AfterTextChangedEventArgs ());
			});
		}

		public string Hint { get; set; }

		public string Error { get; set; }

		public int CurrentTextColor { get; private set; }

		public event EventHandler<TextChangedEventArgs> TextChanged;

		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

		public void SetTextColor (Android.Graphics.Color color) => CurrentTextColor = (int) color;
	}

	public partial class EditText : TextView
	{
		public EditText (Context context) : base (context) { Focusable = true; }
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) { Clickable = true; }
	}

	public class CompoundButton : Button
	{
		bool isChecked;

		public CompoundButton (Context context) : base (context) { }

		public bool Checked
		{
			get => isChecked;
			set => Looper.MainLooper.Send (() => {
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			});
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		/// <summary>A tap toggles the box (a radio button is only checked), then tells the click handlers.</summary>
		public override bool PerformClick () => Looper.MainLooper.Send (() => {
			if (Enabled)
				Checked = this is RadioButton || !Checked;
			return base.PerformClick ();
		});

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	public class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }
	}

	public class RadioButton : CompoundButton
	{
		public RadioButton (Context context) : base (context) { }
	}

	public class Switch : CompoundButton
	{
		public Switch (Context context) : base (context) { }
	}

	public class RadioGroup : LinearLayout
	{
		public RadioGroup (Context context) : base (context) { }

		public int CheckedRadioButtonId { get; private set; } = -1;

		public void Check (int id) => Looper.MainLooper.Send (() => {
			// Android ignores Check of the id that is already checked, and it checks the matching
			// radio button and unchecks the others; this stub only stores the id and fires
			// CheckedChange on every call.
			CheckedRadioButtonId = id;
			CheckedChange?.Invoke (this, new CheckedChangeEventArgs (id));
		});

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (int checkedId) { CheckedId = checkedId; }
			public int CheckedId { get; }
		}
	}

	public partial class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }

		public int Max { get; set; } = 100;

		public int Progress { get; set; }
	}

	public class SeekBar : ProgressBar
	{
		public SeekBar (Context context) : base (context) { }

		public new int Progress
		{
			get => base.Progress;
			set => Looper.MainLooper.Send (() => {
				// Android clamps progress to 0..Max and reports only a real change; here any value
				// is stored and ProgressChanged fires on every set.
				base.Progress = value;
				ProgressChanged?.Invoke (this, new ProgressChangedEventArgs (value));
			});
		}

		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

		public class ProgressChangedEventArgs : EventArgs
		{
			public ProgressChangedEventArgs (int progress) { Progress = progress; }
			public int Progress { get; }
		}
	}

	public class SearchView : LinearLayout
	{
		public SearchView (Context context) : base (context) { }

		public string Query { get; private set; } = "";

		public string QueryHint { get; private set; }

		public void SetQueryHint (string hint) => QueryHint = hint;

		/// <summary>Sets the query text; submit also submits it, as the keyboard's search key does.</summary>
		public void SetQuery (string query, bool submit) => Looper.MainLooper.Send (() => {
			Query = query ?? "";
			QueryTextChange?.Invoke (this, new QueryTextChangeEventArgs (Query));
			// Android submits only a non-empty query; here submit also fires for an empty one.
			if (submit)
				QueryTextSubmit?.Invoke (this, new QueryTextSubmitEventArgs (Query));
		});

		public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
		public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;
		public event EventHandler<CloseEventArgs> Close;

		public class QueryTextChangeEventArgs : EventArgs
		{
			public QueryTextChangeEventArgs (string newText) { NewText = newText; }
			public string NewText { get; }
		}

		public class QueryTextSubmitEventArgs : EventArgs
		{
			public QueryTextSubmitEventArgs (string query) { Query = query; }
			public string Query { get; }
		}

		public class CloseEventArgs : EventArgs
		{
		}
	}
}

namespace Google.Android.Material.TextField
{
	public class TextInputLayout : global::Android.Widget.LinearLayout
	{
		public TextInputLayout (Context context) : base (context) { }

		public string Hint { get; set; }

		/// <summary>The first text field among the children.</summary>
		public global::Android.Widget.EditText EditText => Enumerable.Range (0, ChildCount).Select (GetChildAt).OfType<global::Android.Widget.EditText> ().FirstOrDefault ();
	}
}
