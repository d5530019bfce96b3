// Stand-in for the Android platform: the application and activity lifecycle as the app's start
// uses it (Application.OnCreate and its activity callbacks; an activity's content view, views by
// id, pause/destroy, key and permission callbacks, its resources and theme), explicit intents to
// an activity class with flags and extras, the [Application]/[Activity] attributes and the
// resources of the app (strings, colours and layouts read from its Resources folder by the ids
// of its generated ResourceConstant).
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public bool Exported { get; set; }
		public bool NoHistory { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
	}

	public partial class Application
	{
		static readonly List<IActivityLifecycleCallbacks> callbacks = new ();

		public Application () { }

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The running application: the one whose OnCreate ran last.</summary>
		internal static Application Current { get; private set; }

		public virtual void OnCreate () => Current = this;

		public void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback)
		{
			lock (callbacks)
				callbacks.Add (callback);
		}

		internal static void Dispatch (Activity activity, Action<IActivityLifecycleCallbacks> call)
		{
			IActivityLifecycleCallbacks [] all;
			lock (callbacks)
				all = callbacks.ToArray ();
			foreach (var callback in all)
				call (callback);
		}

		public interface IActivityLifecycleCallbacks
		{
			void OnActivityCreated (Activity activity, Bundle savedInstanceState);
			void OnActivityResumed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityDestroyed (Activity activity);
		}
	}

	public partial class Activity
	{
		View contentView;
		Resources.Theme theme;

		public bool IsFinishing { get; private set; }

		public Resources.Theme Theme => theme ??= new Resources.Theme ();

		/// <summary>Inflates the layout of that id from the app's resources and shows it.</summary>
		public virtual void SetContentView (int layoutResID) => SetContentView (LayoutInflater.Inflate (this, layoutResID));

		/// <summary>Shows the view: it is attached to the window.</summary>
		public virtual void SetContentView (View view)
		{
			contentView = view;
			view?.DispatchAttachedToWindow ();
		}

		public T FindViewById<T> (int id) where T : View => contentView?.FindViewById<T> (id);

		/// <summary>Pauses and destroys the activity, as pressing Back or finishing does.</summary>
		public virtual void Finish () => Looper.MainLooper.Send (() => {
			if (IsFinishing)
				return;
			IsFinishing = true;
			OnPause ();
			Application.Dispatch (this, c => c.OnActivityPaused (this));
			OnStop ();
			OnDestroy ();
			Application.Dispatch (this, c => c.OnActivityDestroyed (this));
			Uncover ();
		});

		protected virtual void OnPause () { }

		protected virtual void OnStop () { }

		protected virtual void OnDestroy () { }

		public virtual bool OnKeyDown ([GeneratedEnum] Keycode keyCode, KeyEvent e) => false;

		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults) { }
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		protected Context () { }

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string PackageName => GetType ().Assembly.GetName ().Name?.ToLowerInvariant ();

		public string GetString (int resId) => Android.Content.Res.Resources.Instance.GetString (resId);
	}

	[Flags]
	public enum ActivityFlags
	{
		ClearTop = 0x04000000,
		NewTask = 0x10000000,
		SingleTop = 0x20000000,
		ClearTask = 0x00008000,
	}

	public partial class Intent
	{
		readonly Dictionary<string, object> extras = new ();

		/// <summary>An explicit intent: it starts that activity class.</summary>
		public Intent (Context packageContext, Type type) { ComponentType = type; }

		public Type ComponentType { get; }

		public ActivityFlags Flags { get; private set; }

		/// <summary>Replaces every flag the intent had.</summary>
		public Intent SetFlags (ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			extras [name] = value;
			return this;
		}

		public string GetStringExtra (string name) => extras.TryGetValue (name, out var value) ? value as string : null;
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Portrait = 1 }

	public enum Permission { Denied = -1, Granted = 0 }
}

namespace Android.Content.Res
{
	/// <summary>
	/// The app's resources: each id of its generated ResourceConstant names a file (layout) or an
	/// entry of the values files (string, color, style) in the Resources folder shipped beside it.
	/// </summary>
	public partial class Resources : Java.Lang.Object
	{
		static Resources instance;
		readonly Dictionary<int, (string type, string name)> names = new ();
		readonly Dictionary<(string type, string name), int> ids = new ();
		readonly Dictionary<(string type, string name), string> values = new ();

		internal static Resources Instance => instance ??= new Resources (Application.Current?.GetType ().Assembly);

		internal string Folder { get; } = Path.Combine (AppContext.BaseDirectory, "Resources");

		Resources (System.Reflection.Assembly app)
		{
			var constants = app?.GetType ("_Microsoft.Android.Resource.Designer.ResourceConstant");
			// A styleable's ints are indices into its array of attribute ids, not ids.
			foreach (var nested in (constants?.GetNestedTypes () ?? Type.EmptyTypes).Where (n => n.Name != "Styleable"))
				foreach (var field in nested.GetFields ().Where (f => f.FieldType == typeof (int))) {
					var key = (nested.Name.ToLowerInvariant (), field.Name);
					var id = (int) field.GetValue (null);
					names [id] = key;
					ids [key] = id;
				}
			foreach (var file in Directory.Exists (Path.Combine (Folder, "values")) ? Directory.GetFiles (Path.Combine (Folder, "values"), "*.xml") : [])
				foreach (var element in XDocument.Load (file).Root.Elements ())
					values [(element.Name.LocalName, (string) element.Attribute ("name"))] = element.Value;
		}

		internal (string type, string name) NameOf (int id) =>
			names.TryGetValue (id, out var name) ? name : throw new NotFoundException ($"Resource ID #0x{id:x}");

		/// <summary>The id of a resource by its name and type ("string", "drawable", …); 0 when there is none.</summary>
		public int GetIdentifier (string name, string defType, string defPackage) => ids.TryGetValue ((defType, name), out var id) ? id : 0;

		public string GetString (int id) => Value (id);

		/// <summary>The colour as an ARGB int, from its "#RRGGBB" or "#AARRGGBB" value.</summary>
		public int GetColor (int id, Theme theme)
		{
			var hex = Value (id).TrimStart ('#');
			return unchecked ((int) Convert.ToUInt32 (hex.Length == 6 ? "FF" + hex : hex, 16));
		}

		string Value (int id) => values.TryGetValue (NameOf (id), out var value) ? value : throw new NotFoundException ($"Resource ID #0x{id:x}");

		public class Theme : Java.Lang.Object
		{
			readonly List<int> styles = new ();

			/// <summary>Adds the style's attributes to the theme; force lets them replace ones already set.</summary>
			public void ApplyStyle (int resId, bool force)
			{
				Instance.NameOf (resId);
				styles.Add (resId);
			}
		}

		public class NotFoundException : Java.Lang.Exception
		{
			public NotFoundException (string message) { Message = message; }
			public override string Message { get; }
		}
	}
}
