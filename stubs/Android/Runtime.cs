// Stand-in for the Android platform: Android.Runtime (JNIEnv over the peer table, Register and
// related attributes, Java collections as handles).
using System.Collections;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// This stub returns the delegate unchanged, while Xamarin.Android's wraps it so that an
		/// exception thrown inside it goes to the runtime's unhandled-exception handling.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv
	{
		public static IntPtr NewString (string text) => JniPeerTable.Add (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var result = JniPeerTable.Get (value)?.ToString ();
			Release (value, transfer);
			return result;
		}

		public static void DeleteLocalRef (IntPtr handle) => JniPeerTable.Remove (handle);

		/// <summary>A new handle naming the value (a peer, a string, an array, …).</summary>
		public static IntPtr ToLocalJniHandle (object value) => JniPeerTable.Add (value);

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var value = JniPeerTable.Get (array_ptr);
			Release (array_ptr, transfer);
			if (value == null)
				return null;
			var items = value is IEnumerable e ? e.Cast<object> ().ToArray () : new [] { value };
			var result = Array.CreateInstance (element_type, items.Length);
			for (int i = 0; i < items.Length; i++)
				result.SetValue (items [i], i);
			return result;
		}

		/// <summary>
		/// This stub makes a handle for the name and signature without looking the field up,
		/// whereas the real call fails for a field the class lacks.
		/// </summary>
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => JniPeerTable.Add (name + "." + sig);

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			var type = (JniType) JniPeerTable.Get (jclass);
			return JniPeerTable.Add (JniPeerMembers.Dispatch (type.Name, JniCallKind.StaticField, (string) JniPeerTable.Get (jfieldID), null, null));
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JniPeerTable.Remove (handle);
		}
	}

	/// <summary>java.util.List: the managed list itself stands for the Java list.</summary>
	public static class JavaList<T>
	{
		public static IntPtr ToLocalJniHandle (IList<T> items) => JniPeerTable.Add (items);

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JniPeerTable.Get (handle);
			JNIEnv.Release (handle, transfer);
			return value == null ? null : value as IList<T> ?? ((IEnumerable) value).Cast<T> ().ToList ();
		}
	}

	/// <summary>java.util.Map: the managed dictionary itself stands for the Java map.</summary>
	public static class JavaDictionary<K, V>
	{
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => JniPeerTable.Add (dictionary);

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = JniPeerTable.Get (handle) as IDictionary<K, V>;
			JNIEnv.Release (handle, transfer);
			return value;
		}
	}
}
