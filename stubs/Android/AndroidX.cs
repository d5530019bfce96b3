// Stand-in for AndroidX as the app's activities use it: ComponentActivity with its back-press
// dispatcher (AndroidX.Activity), ILifecycleOwner (AndroidX.Lifecycle) and ResourcesCompat.
using Android.Content.Res;

namespace AndroidX.Lifecycle
{
	public interface ILifecycleOwner
	{
	}
}

namespace AndroidX.Activity
{
	public class ComponentActivity : Android.App.Activity, AndroidX.Lifecycle.ILifecycleOwner
	{
		OnBackPressedDispatcher dispatcher;

		public OnBackPressedDispatcher OnBackPressedDispatcher => dispatcher ??= new OnBackPressedDispatcher (Finish);
	}

	public abstract class OnBackPressedCallback : Java.Lang.Object
	{
		protected OnBackPressedCallback (bool enabled) { Enabled = enabled; }

		public bool Enabled { get; set; }

		public abstract void HandleOnBackPressed ();
	}

	/// <summary>Back goes to the last enabled callback; with none enabled the activity finishes.</summary>
	public class OnBackPressedDispatcher : Java.Lang.Object
	{
		readonly List<OnBackPressedCallback> callbacks = new ();
		readonly Action fallback;

		public OnBackPressedDispatcher (Action fallback) { this.fallback = fallback; }

		public void AddCallback (AndroidX.Lifecycle.ILifecycleOwner owner, OnBackPressedCallback onBackPressedCallback) => callbacks.Add (onBackPressedCallback);

		public void OnBackPressed ()
		{
			var callback = callbacks.LastOrDefault (c => c.Enabled);
			if (callback != null)
				callback.HandleOnBackPressed ();
			else
				fallback?.Invoke ();
		}
	}
}

namespace AndroidX.Core.Content.Resources
{
	public static class ResourcesCompat
	{
		public static int GetColor (Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetColor (id, theme);
	}
}
