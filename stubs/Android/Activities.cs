// Stand-in for the Android platform: activities and intents (Android.App.Activity and Application,
// Android.Content.Intent, Android.Net.Uri) and the Android-only members of MAUI's
// Microsoft.Maui.ApplicationModel.Platform. Starting an activity looks the intent up among the
// installed activities by their [IntentFilter] (action, data scheme and host), as Android reads
// them from the manifest, creates the activity and runs OnCreate and OnResume, on the main thread. Context gives the
// Bluetooth service and starts activities.
using System.Collections.Concurrent;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Context
	{
		public Intent Intent { get; set; }

		protected virtual void OnCreate (Bundle savedInstanceState) { }

		protected virtual void OnResume () { }

		/// <summary>The activities started and not finished, the one on top last.</summary>
		internal static readonly List<Activity> BackStack = new ();

		internal void Launch (Intent intent)
		{
			lock (BackStack)
				BackStack.Add (this);
			Intent = intent;
			OnCreate (null);
			Application.Dispatch (this, c => c.OnActivityCreated (this, null));
			Microsoft.Maui.ApplicationModel.Platform.CurrentActivity = this;
			OnResume ();
			Application.Dispatch (this, c => c.OnActivityResumed (this));
		}

		/// <summary>The activity below a finished one on top comes back to the screen and resumes.</summary>
		internal void Uncover ()
		{
			Activity below;
			lock (BackStack) {
				var onTop = BackStack.LastOrDefault () == this;
				BackStack.Remove (this);
				below = onTop ? BackStack.LastOrDefault (a => !a.IsFinishing) : null;
			}
			if (below == null)
				return;
			Microsoft.Maui.ApplicationModel.Platform.CurrentActivity = below;
			below.OnResume ();
			Application.Dispatch (below, c => c.OnActivityResumed (below));
		}
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : Context
	{
	}

	/// <summary>Stand-in: the activities installed on the phone, in place of the apps' manifests.</summary>
	public static class InstalledActivities
	{
		static readonly ConcurrentDictionary<Type, bool> installed = new ();

		public static void Install (Type activityType) => installed [activityType] = true;

		public static void Uninstall (Type activityType) => installed.TryRemove (activityType, out _);

		/// <summary>Starts the first installed activity whose intent filter takes the intent.</summary>
		internal static void Start (Intent intent) => Looper.MainLooper.Send (() => {
			var type = intent.ComponentType ?? installed.Keys.FirstOrDefault (t => t.GetCustomAttributes (typeof (IntentFilterAttribute), false)
				.Cast<IntentFilterAttribute> ().Any (f => Takes (f, intent)))
				?? throw new ActivityNotFoundException ();
			((Activity) Activator.CreateInstance (type)).Launch (intent);
		});

		static bool Takes (IntentFilterAttribute filter, Intent intent) =>
			filter.Actions.Contains (intent.Action)
			&& (filter.DataScheme == null || filter.DataScheme == intent.Data?.Scheme)
			&& (filter.DataHost == null || filter.DataHost == intent.Data?.Host);
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions) { Actions = actions; }
		public string [] Actions { get; }
		public string DataScheme { get; set; }
		public string DataHost { get; set; }
		public string [] Categories { get; set; }
		public bool AutoVerify { get; set; }
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string BluetoothService = "bluetooth";

		/// <summary>The Bluetooth manager for "bluetooth"; no other service is there.</summary>
		public Java.Lang.Object GetSystemService (string name) => name == BluetoothService ? new Android.Bluetooth.BluetoothManager () : SystemService (name);

		/// <summary>Starts the installed activity that takes the intent; ActivityNotFoundException if none.</summary>
		public void StartActivity (Intent intent) => InstalledActivities.Start (intent);
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string CategoryDefault = "android.intent.category.DEFAULT";

		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }

		public string Action { get; set; }

		public Android.Net.Uri Data { get; set; }
	}

	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
	public class ActivityNotFoundException : Java.Lang.Exception
	{
	}
}

namespace Android.Net
{
	/// <summary>A URI as Android parses it: scheme, host and query read from the text as given.</summary>
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public sealed class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text) { this.text = text; }

		public static Uri Parse (string uriString) => new Uri (uriString);

		public string Scheme => text.IndexOf (':') is var i and > 0 ? text.Substring (0, i) : null;

		public string Host
		{
			get {
				int start = text.IndexOf ("://");
				if (start < 0)
					return null;
				var rest = text.Substring (start + 3);
				int end = rest.IndexOfAny (new [] { '/', '?', '#', ':' });
				return end < 0 ? rest : rest.Substring (0, end);
			}
		}

		/// <summary>The decoded value of the first parameter of that name, or null.</summary>
		public string GetQueryParameter (string key)
		{
			int q = text.IndexOf ('?');
			if (q < 0)
				return null;
			var query = text.Substring (q + 1).Split ('#') [0];
			foreach (var pair in query.Split ('&')) {
				var parts = pair.Split ('=', 2);
				if (System.Uri.UnescapeDataString (parts [0]) == key)
					return parts.Length > 1 ? System.Uri.UnescapeDataString (parts [1]) : "";
			}
			return null;
		}

		/// <summary>False for "false" or "0" (any case), true for any other value, the default when absent.</summary>
		public bool GetBooleanQueryParameter (string key, bool defaultValue)
		{
			var value = GetQueryParameter (key);
			return value == null ? defaultValue : !(value.Equals ("false", StringComparison.OrdinalIgnoreCase) || value == "0");
		}

		public override string ToString () => text;
	}
}

namespace Microsoft.Maui.ApplicationModel
{
	/// <summary>The Android-only members of MAUI Essentials' Platform.</summary>
	public static partial class Platform
	{
		public static Context AppContext { get; private set; }

		/// <summary>The activity that last came to the front.</summary>
		public static Activity CurrentActivity { get; internal set; }

		public static void Init (Application application) => AppContext = application;

		public static void Init (Activity activity, Bundle bundle)
		{
			AppContext ??= activity;
			CurrentActivity = activity;
		}
	}
}
