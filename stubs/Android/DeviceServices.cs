// Stand-in for the Android platform: the system services and callbacks the app's device services
// use. Broadcast receivers get the intents sent for their filter's actions; the Bluetooth adapter
// lists the devices a device stand-in paired and reports discovery; notifications are kept by id;
// the connectivity service sees the host's network; the location manager has location on and
// no GPS fix; the device's settings grant no runtime permission, and a request is answered from
// them through the activity's permission callback; Java threads run on a .NET thread.
using System.Collections.Concurrent;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;
using Java.Interop;

namespace Android
{
	public static class Manifest
	{
		public static class Permission
		{
			public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
			public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
			public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
		}
	}

	public static partial class Resource
	{
		public static class Drawable
		{
			public const int IcDialogInfo = 0x0108009b;
		}
	}
}

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public bool Exported { get; set; }
	}

	public partial class Activity
	{
		public Android.Views.View CurrentFocus => Focused (contentView);

		static Android.Views.View Focused (Android.Views.View view) =>
			view == null || view.IsFocused ? view : view is Android.Views.ViewGroup group
				? Enumerable.Range (0, group.ChildCount).Select (i => Focused (group.GetChildAt (i))).FirstOrDefault (v => v != null) : null;

		/// <summary>Finishes this activity; the stand-in keeps no back stack below it.</summary>
		public void FinishAffinity () => Finish ();

		/// <summary>
		/// Unlike Android, no result ever comes back: the activity is only started and
		/// OnActivityResult is never called with this requestCode.
		/// </summary>
		public void StartActivityForResult (Intent intent, int requestCode) => StartActivity (intent);
	}

	public enum NotificationImportance { Default = 3 }

	public class NotificationChannel : Java.Lang.Object
	{
		/// <summary>
		/// The name and importance are ignored; only the id is kept, as the key
		/// NotificationManagerCompat.Notify checks.
		/// </summary>
		public NotificationChannel (string id, string name, NotificationImportance importance) { Id = id; }
		public string Id { get; }
	}

	public class Notification : Java.Lang.Object
	{
		internal string ChannelId, Text;
	}

	public class NotificationManager : Java.Lang.Object
	{
		internal static readonly ConcurrentDictionary<string, NotificationChannel> Channels = new ();

		public void CreateNotificationChannel (NotificationChannel channel) => Channels [channel.Id] = channel;
	}
}

namespace AndroidX.Core.App
{
	public class NotificationCompat
	{
		public class Builder : Java.Lang.Object
		{
			readonly Notification notification = new ();

			public Builder (Context context, string channelId) { notification.ChannelId = channelId; }
			/// <summary>
			/// The icon is ignored here, so a notification without one is still shown, whereas
			/// Android rejects it when notified.
			/// </summary>
			public Builder SetSmallIcon (int icon) => this;
			public Builder SetContentText (string text) { notification.Text = text; return this; }
			public Builder SetAutoCancel (bool autoCancel) => this;
			public Notification Build () => notification;
		}
	}

	public class NotificationManagerCompat
	{
		static readonly ConcurrentDictionary<int, Notification> shown = new ();

		public static NotificationManagerCompat From (Context context) => new ();

		/// <summary>Shows the notification unless its channel was never created, as Android drops it then.</summary>
		public void Notify (int id, Notification notification)
		{
			if (NotificationManager.Channels.ContainsKey (notification.ChannelId))
				shown [id] = notification;
		}
	}

	public static class ActivityCompat
	{
		/// <summary>The device answers each permission from its settings and calls the activity back.</summary>
		public static void RequestPermissions (Android.App.Activity activity, string [] permissions, int requestCode) =>
			activity.OnRequestPermissionsResult (requestCode, permissions, permissions.Select (p => AndroidX.Core.Content.ContextCompat.CheckSelfPermission (activity, p)).ToArray ());
	}
}

namespace AndroidX.Core.Content
{
	public static class ContextCompat
	{
		/// <summary>Stand-in: the device's settings grant the app no runtime permission.</summary>
		public static Permission CheckSelfPermission (Context context, string permission) => Permission.Denied;
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string LocationService = "location";
		public const string ConnectivityService = "connectivity";
		public const string NotificationService = "notification";
		public const string InputMethodService = "input_method";

		static readonly ConcurrentDictionary<string, Java.Lang.Object> services = new ();
		static readonly List<BroadcastReceiver> receivers = new ();

		Java.Lang.Object SystemService (string name) => name switch {
			LocationService => services.GetOrAdd (name, _ => new Android.Locations.LocationManager ()),
			ConnectivityService => services.GetOrAdd (name, _ => new Android.Net.ConnectivityManager ()),
			NotificationService => services.GetOrAdd (name, _ => new NotificationManager ()),
			InputMethodService => services.GetOrAdd (name, _ => new Android.Views.InputMethods.InputMethodManager ()),
			_ => null,
		};

		public Resources Resources => Resources.Instance;

		public Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			receiver.Filter = filter;
			lock (receivers)
				receivers.Add (receiver);
			// Always null; Android instead returns the current sticky broadcast that matches the
			// filter, if there is one.
			return null;
		}

		public void UnregisterReceiver (BroadcastReceiver receiver)
		{
			lock (receivers)
				if (!receivers.Remove (receiver))
					throw new Java.Lang.IllegalArgumentException ();
		}

		public void SendBroadcast (Intent intent)
		{
			BroadcastReceiver [] all;
			lock (receivers)
				all = receivers.Where (r => r.Filter.Actions.Contains (intent.Action)).ToArray ();
			foreach (var receiver in all)
				receiver.OnReceive (this, intent);
		}

		/// <summary>
		/// The folder lies under the host's temp directory and is not created here, so a caller
		/// needs Mkdirs before writing.
		/// </summary>
		public Java.IO.File GetExternalFilesDir (string type) => new (Path.Combine (Path.GetTempPath (), PackageName, "files", type ?? ""));
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		internal IntentFilter Filter;

		public abstract void OnReceive (Context context, Intent intent);
	}

	public class IntentFilter : Java.Lang.Object
	{
		internal readonly List<string> Actions = new ();

		public void AddAction (string action) => Actions.Add (action);
	}

	public partial class Intent
	{
		public Intent (string action) { Action = action; }

		public int GetIntExtra (string name, int defaultValue) => extras.TryGetValue (name, out var value) && value is int i ? i : defaultValue;

		public Java.Lang.Object GetParcelableExtra (string name) => extras.TryGetValue (name, out var value) ? value as Java.Lang.Object : null;

		public Java.Lang.Object GetParcelableExtra (string name, Java.Lang.Class clazz) => GetParcelableExtra (name);
	}
}

namespace Android.Content.Res
{
	public partial class Resources
	{
		/// <summary>The file of the resource in the app's Resources folder, by its type and name.</summary>
		public Stream OpenRawResource (int id)
		{
			var (type, name) = NameOf (id);
			// With no matching file, First throws InvalidOperationException rather than the
			// Resources.NotFoundException that Android throws.
			return File.OpenRead (Directory.GetFiles (Path.Combine (Folder, type), name + ".*").First ());
		}
	}

	public class ColorStateList : Java.Lang.Object
	{
		public int DefaultColor { get; private set; }

		public static ColorStateList ValueOf (Android.Graphics.Color color) => new () { DefaultColor = (int) color };
	}
}

namespace Android.Widget
{
	public partial class ProgressBar
	{
		public ColorStateList ProgressTintList { get; set; }
	}
}

namespace Android.Views
{
	public partial class View
	{
		public Android.OS.IBinder WindowToken => null;
	}
}

namespace Android.Views.InputMethods
{
	public enum HideSoftInputFlags { None = 0 }

	public class InputMethodManager : Java.Lang.Object
	{
		/// <summary>The stand-in has no soft keyboard: it is never shown, so hiding it changes nothing.</summary>
		public bool IsAcceptingText => false;

		public bool HideSoftInputFromWindow (Android.OS.IBinder windowToken, HideSoftInputFlags flags) => false;
	}
}

namespace Android.Net
{
	public enum NetCapability { Internet = 12 }

	public class Network : Java.Lang.Object
	{
	}

	public class NetworkCapabilities : Java.Lang.Object
	{
		/// <summary>
		/// The capability asked for is ignored; any available host network counts as having it.
		/// </summary>
		public bool HasCapability (NetCapability capability) => System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable ();
	}

	/// <summary>The host's network stands for the device's.</summary>
	public class ConnectivityManager : Java.Lang.Object
	{
		public Network ActiveNetwork => System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable () ? new Network () : null;

		public NetworkCapabilities GetNetworkCapabilities (Network network) => network == null ? null : new NetworkCapabilities ();
	}
}

namespace Android.Locations
{
	public enum Availability { }

	public interface ILocationListener : IJavaObject
	{
		void OnLocationChanged (Location location);
		void OnProviderDisabled (string provider);
		void OnProviderEnabled (string provider);
		void OnStatusChanged (string provider, Availability status, Android.OS.Bundle extras);
	}

	public class Location : Java.Lang.Object
	{
		public Location (string provider) { Provider = provider; }
		public string Provider { get; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public float Accuracy { get; set; }
	}

	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";

		readonly List<ILocationListener> listeners = new ();

		public bool IsLocationEnabled => true;

		public bool IsProviderEnabled (string provider) => IsLocationEnabled && provider == GpsProvider;

		public void RequestLocationUpdates (string provider, long minTimeMs, float minDistanceM, ILocationListener listener)
		{
			lock (listeners)
				listeners.Add (listener);
		}

		public void RemoveUpdates (ILocationListener listener)
		{
			lock (listeners)
				listeners.Remove (listener);
		}
	}
}

namespace AndroidX.Core.Location
{
	public static class LocationManagerCompat
	{
		public static bool IsLocationEnabled (Android.Locations.LocationManager locationManager) => locationManager.IsLocationEnabled;
	}
}

namespace Android.OS
{
	public enum BuildVersionCodes { UpsideDownCake = 34 }

	public static class Build
	{
		public static class VERSION
		{
			/// <summary>
			/// Fixed at API 34, so version checks always take the newest branch.
			/// </summary>
			public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake;
		}
	}
}

namespace Android.Util
{
	/// <summary>The attributes of a view's element in its layout file.</summary>
	public interface IAttributeSet : IJavaObject
	{
		/// <summary>The attribute's value as written, or null when the element has none.</summary>
		string GetAttributeValue (string namespaceURI, string name);
	}
}

namespace Android.Bluetooth
{
	public enum Bond { None = 10, Bonded = 12 }

	public sealed partial class BluetoothAdapter
	{
		public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";
		public const string ActionDiscoveryStarted = "android.bluetooth.adapter.action.DISCOVERY_STARTED";
		public const string ActionDiscoveryFinished = "android.bluetooth.adapter.action.DISCOVERY_FINISHED";
		public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";
		public const string ExtraState = "android.bluetooth.adapter.extra.STATE";

		/// <summary>The devices paired at a MAC address.</summary>
		public ICollection<BluetoothDevice> BondedDevices => IsEnabled ? paired.Keys.Select (a => new BluetoothDevice (a)).ToList () : null;

		public bool IsDiscovering { get; private set; }

		/// <summary>Announces the start of discovery to the app; the stand-in finds no device nearby, so it ends at cancel.</summary>
		public bool StartDiscovery ()
		{
			if (!IsEnabled)
				return false;
			IsDiscovering = true;
			Application.Context.SendBroadcast (new Intent (ActionDiscoveryStarted));
			return true;
		}

		public bool CancelDiscovery ()
		{
			if (IsDiscovering) {
				IsDiscovering = false;
				Application.Context.SendBroadcast (new Intent (ActionDiscoveryFinished));
			}
			return true;
		}
	}

	public sealed partial class BluetoothDevice
	{
		public const string ActionFound = "android.bluetooth.device.action.FOUND";
		public const string ActionBondStateChanged = "android.bluetooth.device.action.BOND_STATE_CHANGED";
		public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";
		public const string ExtraBondState = "android.bluetooth.device.extra.BOND_STATE";

		/// <summary>
		/// Unlike Android, no insecure link is made: it is the same socket as the secure call.
		/// </summary>
		public BluetoothSocket CreateInsecureRfcommSocketToServiceRecord (Java.Util.UUID uuid) => CreateRfcommSocketToServiceRecord (uuid);

		/// <summary>The stand-in's devices go by their address.</summary>
		public string Name => Address;

		/// <summary>Two objects of the same address are the same device, as on Android.</summary>
		public override bool Equals (object obj) => obj is BluetoothDevice other && other.Address == Address;

		public override int GetHashCode () => Address.GetHashCode ();

		/// <summary>Pairing needs the device nearby; the stand-in has none that is not paired already.</summary>
		public bool CreateBond () => false;
	}
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		public File (string path) { AbsolutePath = path; }
		public string AbsolutePath { get; }
		/// <summary>
		/// Java's mkdirs returns false when the directory already exists; this returns true then.
		/// </summary>
		public bool Mkdirs () => Directory.CreateDirectory (AbsolutePath).Exists;
	}
}

namespace Java.Lang
{
	public class Class : Object
	{
		/// <summary>
		/// The type is ignored: every call gives a new, empty Class.
		/// </summary>
		public static Class FromType (System.Type type) => new ();
	}

	public class Thread : Object
	{
		public virtual void Run () { }

		/// <summary>
		/// Each call starts a new background thread, whereas Java throws
		/// IllegalThreadStateException on a second Start.
		/// </summary>
		public void Start () => new System.Threading.Thread (Run) { IsBackground = true }.Start ();
	}

	public sealed partial class String : Object
	{
		readonly string value;

		public String (byte [] bytes, int offset, int length) { value = System.Text.Encoding.UTF8.GetString (bytes, offset, length); }
		public char CharAt (int index) => value [index];
		public int Length () => value.Length;
		public override string ToString () => value;
	}
}

namespace Android.Graphics
{
	public readonly partial struct Color
	{
		public static Color CadetBlue => new Color (unchecked ((int) 0xFF5F9EA0));
	}

	/// <summary>The stand-in's bitmaps are stored as their size and ARGB pixels; other data does not decode.</summary>
	public static partial class BitmapFactory
	{
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length)
		{
			if (length < 8)
				return null;
			var reader = new BinaryReader (new MemoryStream (data, offset, length));
			int width = reader.ReadInt32 (), height = reader.ReadInt32 ();
			if (width <= 0 || height <= 0 || (long) width * height * 4 != length - 8)
				return null;
			var bitmap = Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);
			bitmap.SetPixels (Enumerable.Range (0, width * height).Select (_ => reader.ReadInt32 ()).ToArray (), 0, width, 0, 0, width, height);
			return bitmap;
		}
	}

	public sealed partial class Bitmap
	{
		public sealed partial class CompressFormat
		{
			public static CompressFormat Jpeg { get; } = new CompressFormat (JniPeerTable.Add (new object ()), JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Format and quality are ignored: this writes width, height and raw ARGB pixels, the form
		/// DecodeByteArray reads back, not a JPEG.
		/// </summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			var writer = new BinaryWriter (stream);
			writer.Write (Width);
			writer.Write (Height);
			foreach (var pixel in pixels)
				writer.Write (pixel);
			writer.Flush ();
			return true;
		}
	}
}
