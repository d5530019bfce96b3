// Stand-in for the Android platform: Java.Interop (peer table, JNI values, JniPeerMembers).
// A handle names an entry of the peer table; calls through JniPeerMembers go to the handler
// registered for the Java class by its JNI name, or do nothing and return the default.
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
	}

	/// <summary>The object table: a handle names a peer or a value (string, array, list, map).</summary>
	public static class JniPeerTable
	{
		static readonly ConcurrentDictionary<IntPtr, object> table = new ();
		static long last;

		public static IntPtr Add (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = (IntPtr) Interlocked.Increment (ref last);
			table [handle] = value;
			return handle;
		}

		public static void Set (IntPtr handle, object value) => table [handle] = value;

		public static object Get (IntPtr handle) => handle != IntPtr.Zero && table.TryGetValue (handle, out var value) ? value : null;

		/// <summary>Drops a local reference; a peer's own handle stays until the peer is disposed.</summary>
		public static void Remove (IntPtr handle, bool evenPeer = false)
		{
			if (handle == IntPtr.Zero)
				return;
			if (!evenPeer && Get (handle) is IJavaPeerable p && p.PeerReference.Handle == handle)
				return;
			table.TryRemove (handle, out _);
		}
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	/// <summary>One JNI argument: a primitive, or a handle of the peer table.</summary>
	[StructLayout (LayoutKind.Sequential)]
	public struct JniArgumentValue
	{
		readonly long j;
		readonly double d;

		public JniArgumentValue (bool value) { j = value ? 1 : 0; d = 0; }
		public JniArgumentValue (sbyte value) { j = value; d = 0; }
		public JniArgumentValue (char value) { j = value; d = 0; }
		public JniArgumentValue (short value) { j = value; d = 0; }
		public JniArgumentValue (int value) { j = value; d = 0; }
		public JniArgumentValue (long value) { j = value; d = 0; }
		public JniArgumentValue (float value) { j = 0; d = value; }
		public JniArgumentValue (double value) { j = 0; d = value; }
		public JniArgumentValue (IntPtr value) { j = (long) value; d = 0; }
		public JniArgumentValue (JniObjectReference value) { j = (long) value.Handle; d = 0; }

		/// <summary>The value as the JNI type code (Z, B, C, S, I, J, F, D, L or [) gives it.</summary>
		public object ToObject (char type) => type switch {
			'Z' => j != 0,
			'B' => (sbyte) j,
			'C' => (char) j,
			'S' => (short) j,
			'I' => (int) j,
			'J' => j,
			'F' => (float) d,
			'D' => d,
			_ => JniPeerTable.Get ((IntPtr) j),
		};
	}

	/// <summary>
	/// The argument array of a call (a stackalloc'ed pointer, or null for none). Code outside an
	/// unsafe context may pass null.
	/// </summary>
	public readonly unsafe struct JniArguments
	{
		internal readonly JniArgumentValue* Values;
		JniArguments (JniArgumentValue* values) { Values = values; }
		public static implicit operator JniArguments (JniArgumentValue* values) => new JniArguments (values);
	}

	public enum JniCallKind { Construct, Instance, Static, StaticField }

	/// <summary>A call of the bindings into Java, as its handler receives it.</summary>
	public class JniCall
	{
		public JniCallKind Kind { get; init; }
		/// <summary>Java member name ("&lt;init&gt;" for constructors).</summary>
		public string Name { get; init; }
		/// <summary>The peer called on (null for static members).</summary>
		public IJavaPeerable Self { get; init; }
		/// <summary>The arguments as values: primitives boxed, handles resolved through the peer table.</summary>
		public object [] Args { get; init; }
	}

	/// <summary>Answers the calls of one Java class; the result is the method's return value.</summary>
	public delegate object JniCallHandler (JniCall call);

	public class JniType
	{
		internal JniType (string name) { Name = name; PeerReference = new JniObjectReference (JniPeerTable.Add (this)); }
		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		static readonly ConcurrentDictionary<string, JniCallHandler> handlers = new ();

		public static void RegisterHandler (string jniPeerTypeName, JniCallHandler handler) => handlers [jniPeerTypeName] = handler;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal static object Dispatch (string typeName, JniCallKind kind, string id, IJavaPeerable self, object [] args)
		{
			if (!handlers.TryGetValue (typeName, out var handler))
				return null;
			// id is "name.signature" for members and only the signature for constructors.
			int paren = id.IndexOf ('(');
			int dot = paren > 0 ? paren - 1 : id.IndexOf ('.');
			string name = kind == JniCallKind.Construct ? "<init>" : dot > 0 ? id.Substring (0, dot) : id;
			return handler (new JniCall { Kind = kind, Name = name, Self = self, Args = args ?? System.Array.Empty<object> () });
		}

		/// <summary>Reads the arguments by the parameter types of a JNI method signature.</summary>
		internal static unsafe object [] ReadArgs (string id, JniArguments args)
		{
			int start = id.IndexOf ('(');
			if (start < 0 || args.Values == null)
				return null;
			var result = new List<object> ();
			for (int i = start + 1, n = 0; i < id.Length && id [i] != ')'; n++) {
				char type = id [i];
				while (id [i] == '[')
					i++;
				if (id [i] == 'L')
					i = id.IndexOf (';', i);
				i++;
				result.Add (args.Values [n].ToObject (type));
			}
			return result.ToArray ();
		}

		internal static T To<T> (object value) => value == null ? default : value is T t ? t : (T) Convert.ChangeType (value, typeof (T));

		internal static JniObjectReference ToReference (object value) => new JniObjectReference (Android.Runtime.JNIEnv.ToLocalJniHandle (value));
	}

	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		object Call (string id, IJavaPeerable self, JniArguments args) =>
			JniPeerMembers.Dispatch (members.JniPeerTypeName, JniCallKind.Instance, id, self, JniPeerMembers.ReadArgs (id, args));

		/// <summary>Gives the new Java object its handle; SetHandle then puts the peer behind it.</summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArguments parameters) =>
			new JniObjectReference (JniPeerTable.Add (declaringType));

		/// <summary>Runs the Java constructor: the handler sees the new peer and its arguments.</summary>
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArguments parameters) =>
			JniPeerMembers.Dispatch (members.JniPeerTypeName, JniCallKind.Construct, constructorSignature, self, JniPeerMembers.ReadArgs (constructorSignature, parameters));

		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => Call (encodedMember, self, parameters);
		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => Call (encodedMember, self, parameters);
		public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => Call (encodedMember, self, parameters);
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => JniPeerMembers.To<bool> (Call (encodedMember, self, parameters));
		public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => JniPeerMembers.To<bool> (Call (encodedMember, self, parameters));
		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArguments parameters) => JniPeerMembers.To<int> (Call (encodedMember, self, parameters));
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArguments parameters) => JniPeerMembers.To<int> (Call (encodedMember, self, parameters));
		public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArguments parameters) => JniPeerMembers.To<int> (Call (encodedMember, self, parameters));
		public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArguments parameters) => JniPeerMembers.To<long> (Call (encodedMember, self, parameters));
		public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArguments parameters) => JniPeerMembers.To<long> (Call (encodedMember, self, parameters));
		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => JniPeerMembers.ToReference (Call (encodedMember, self, parameters));
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => JniPeerMembers.ToReference (Call (encodedMember, self, parameters));
		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArguments parameters) => JniPeerMembers.ToReference (Call (encodedMember, self, parameters));
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		object Call (string id, JniArguments args) =>
			JniPeerMembers.Dispatch (members.JniPeerTypeName, JniCallKind.Static, id, null, JniPeerMembers.ReadArgs (id, args));

		public bool InvokeBooleanMethod (string encodedMember, JniArguments parameters) => JniPeerMembers.To<bool> (Call (encodedMember, parameters));
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArguments parameters) => JniPeerMembers.ToReference (Call (encodedMember, parameters));
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		public JniObjectReference GetObjectValue (string encodedField) =>
			JniPeerMembers.ToReference (JniPeerMembers.Dispatch (members.JniPeerTypeName, JniCallKind.StaticField, encodedField, null, null));
	}

	public static class TypeManager
	{
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups) { }

		public static string LookupTypeMapping (string [] mappings, string javaType) => null;
	}
}
