// Stand-in for the Android platform: Java.Lang, Java.Util and Java.Math. A Java object is its
// ordinary C# peer, named by a handle of the peer table.
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object () { Handle = JniPeerTable.Add (this); }

		/// <summary>Wraps an existing handle; an unknown (or zero) handle gets this peer behind it.</summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return;
			SetHandle (handle, transfer);
		}

		/// <summary>A view of a handle whose peer is another object (a throwable).</summary>
		internal Object (IntPtr handle, object owner) { Handle = handle; }

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		/// <summary>This peer takes the handle: the object behind it becomes this peer.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			if (value != IntPtr.Zero)
				JniPeerTable.Set (value, this);
		}

		static readonly ConditionalWeakTable<object, object> wrappers = new ();

		/// <summary>
		/// The peer behind the handle. A value that is not yet a peer of type T (one a handler
		/// answered with) gets one, made by T's (or its invoker's) (IntPtr, JniHandleOwnership)
		/// constructor, and keeps it: the same value always gives the same peer.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			var value = JniPeerTable.Get (handle);
			JNIEnv.Release (handle, transfer);
			if (value == null || value is T)
				return (T) value;
			return wrappers.GetValue (value, v => CreatePeer (typeof (T), v)) as T;
		}

		static object CreatePeer (Type type, object value)
		{
			if (type.IsInterface || type.IsAbstract) {
				var invoker = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				type = type.Assembly.GetType (string.IsNullOrEmpty (invoker) ? type.FullName + "Invoker" : invoker);
				if (type == null)
					return null;
			}
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return Activator.CreateInstance (type, flags, null, new object [] { JniPeerTable.Add (value), JniHandleOwnership.DoNotTransfer }, null);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			JniPeerTable.Remove (Handle, evenPeer: true);
			Handle = IntPtr.Zero;
		}

		protected virtual void Dispose (bool disposing) { }
	}
}
