// Stand-in for the Android platform: Android.Bluetooth (manager, adapter, remote device, RFCOMM
// socket), java.util.UUID and java.io.IOException. The adapter knows only the devices that a
// device stand-in pairs with it at a MAC address; a socket to such a device carries bytes to and
// from it. Connecting to any other address fails as an unreachable device does.
using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Android.Bluetooth
{
	/// <summary>The far end of a serial (RFCOMM) link: what a paired device stand-in offers.</summary>
	public interface IPairedDevice
	{
		void Write (byte [] buffer, int offset, int count);
		int Read (byte [] buffer, int offset, int count);
		bool IsDataAvailable { get; }
	}

	[Register ("android/bluetooth/BluetoothManager", DoNotGenerateAcw = true)]
	public sealed class BluetoothManager : Java.Lang.Object
	{
		public BluetoothAdapter Adapter => BluetoothAdapter.DefaultAdapter;
	}

	[Register ("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothAdapter : Java.Lang.Object
	{
		static readonly ConcurrentDictionary<string, IPairedDevice> paired = new ();

		public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter ();

		/// <summary>Stand-in: Bluetooth is switched on unless a caller switches it off.</summary>
		public bool IsEnabled { get; set; } = true;

		/// <summary>Stand-in: a device stand-in pairs itself with the phone at this address.</summary>
		public static void Pair (string address, IPairedDevice device) => paired [address] = device;

		/// <summary>Six colon-separated pairs of upper-case hex digits, as Android requires.</summary>
		public static bool CheckBluetoothAddress (string address) =>
			address != null && Regex.IsMatch (address, "^[0-9A-F]{2}(:[0-9A-F]{2}){5}$");

		/// <summary>A device object for any valid address, paired or not, as on Android.</summary>
		public BluetoothDevice GetRemoteDevice (string address)
		{
			if (!CheckBluetoothAddress (address))
				throw new Java.Lang.IllegalArgumentException ();
			return new BluetoothDevice (address);
		}

		internal static IPairedDevice Find (string address) => paired.TryGetValue (address, out var device) ? device : null;
	}

	[Register ("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothDevice : Java.Lang.Object
	{
		internal BluetoothDevice (string address) { Address = address; }

		public string Address { get; }

		public BluetoothSocket CreateRfcommSocketToServiceRecord (Java.Util.UUID uuid) => new BluetoothSocket (this);
	}

	[Register ("android/bluetooth/BluetoothSocket", DoNotGenerateAcw = true)]
	public sealed class BluetoothSocket : Java.Lang.Object
	{
		readonly BluetoothDevice device;
		IPairedDevice link;

		internal BluetoothSocket (BluetoothDevice device) { this.device = device; }

		public bool IsConnected => link != null;

		Stream stream;

		/// <summary>The socket's streams, there from its connection on, also once it is closed (as on Android).</summary>
		public Stream InputStream => stream;

		public Stream OutputStream => stream;

		/// <summary>Reaches the device paired at the address; an unreachable one throws IOException.</summary>
		public void Connect ()
		{
			link = BluetoothAdapter.Find (device.Address) ?? throw new Java.IO.IOException ();
			stream = new LinkStream (this);
		}

		/// <summary>The device while connected: a closed socket reads and writes no more (IOException).</summary>
		internal IPairedDevice Link => link ?? throw new Java.IO.IOException ();

		public void Close () => link = null;
	}

	/// <summary>One direction of the link as a stream: reads take what the device has answered.</summary>
	sealed class LinkStream : Stream
	{
		readonly BluetoothSocket socket;

		public LinkStream (BluetoothSocket socket) { this.socket = socket; }

		public bool IsDataAvailable => socket.Link.IsDataAvailable;

		public override int Read (byte [] buffer, int offset, int count) => socket.Link.Read (buffer, offset, count);
		public override void Write (byte [] buffer, int offset, int count) => socket.Link.Write (buffer, offset, count);
		public override void Flush () { }
		public override bool CanRead => true;
		public override bool CanWrite => true;
		public override bool CanSeek => false;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
	}
}

namespace Android.Runtime
{
	public static class InputStreamExtensions
	{
		/// <summary>Whether bytes wait to be read without blocking (Java's available() &gt; 0).</summary>
		public static bool IsDataAvailable (this Stream stream) => stream is Android.Bluetooth.LinkStream link && link.IsDataAvailable;
	}
}

namespace Java.Util
{
	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed class UUID : Java.Lang.Object
	{
		readonly Guid value;

		UUID (Guid value) { this.value = value; }

		public static UUID FromString (string name) => new UUID (Guid.Parse (name));

		public override string ToString () => value.ToString ();
	}
}

namespace Java.IO
{
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception
	{
	}
}

namespace Java.Lang
{
	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : Exception
	{
	}
}
