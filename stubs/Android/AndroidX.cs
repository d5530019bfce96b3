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

		public OnBackPressedDispatcher OnBackPressedDispatcher => dispatcher ??= new OnBackPressedDispatcher ();
	}

	public abstract class OnBackPressedCallback : Java.Lang.Object
	{
		protected OnBackPressedCallback (bool enabled) { Enabled = enabled; }

		public bool Enabled { get; set; }

		public abstract void HandleOnBackPressed ();
	}

	/// <summary>Nothing presses Back here, so a callback is never called.</summary>
	public class OnBackPressedDispatcher : Java.Lang.Object
	{
		public void AddCallback (AndroidX.Lifecycle.ILifecycleOwner owner, OnBackPressedCallback onBackPressedCallback)
		{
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
