// Stand-in for the Android platform: the application context, the package manager and bound
// services (Android.App.Application.Context and Service, Context.PackageManager, BindService and UnbindService,
// IServiceConnection, ComponentName, Android.Content.PM) and the binder's local interface. The
// package manager knows only the apps that a device stand-in installs, with the services their
// manifests would declare; binding looks the intent's component up among them and hands the
// service's binder to the connection on another thread, after BindService has returned.
// Java.Lang.Enum.Name asks the enum's Java class, as the other Java calls do.
using System.Collections.Concurrent;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	public partial class Application
	{
		internal static Context current;

		/// <summary>The process's application context; a plain Application until the host's own one is set.</summary>
		public static Context Context => current ??= new Application ();
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : Context
	{
		/// <summary>The binder a client gets for the intent it bound with.</summary>
		public abstract IBinder OnBind (Intent intent);
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		static readonly PackageManager packageManager = new PackageManager ();

		public PackageManager PackageManager => packageManager;

		/// <summary>
		/// False when no installed app declares the intent's service; otherwise the connection
		/// gets the service's binder later, on another thread.
		/// </summary>
		public bool BindService (Intent service, IServiceConnection conn, Bind flags)
		{
			var component = service?.Component;
			var target = component == null ? null : PackageManager.FindService (component);
			if (target == null)
				return false;
			Task.Run (() => conn.OnServiceConnected (component, target.OnBind (service)));
			return true;
		}

		/// <summary>Ends a binding; the stand-in's services keep nothing per connection to release.</summary>
		public void UnbindService (IServiceConnection conn)
		{
		}
	}

	public interface IServiceConnection : IJavaObject
	{
		void OnServiceConnected (ComponentName name, IBinder service);
		void OnServiceDisconnected (ComponentName name);
	}

	[Flags]
	public enum Bind
	{
		AutoCreate = 1,
		AllowActivityStarts = 512,
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls) { PackageName = pkg; ClassName = cls; }

		public string PackageName { get; }

		public string ClassName { get; }
	}

	public partial class Intent
	{
		public Intent () { }

		public ComponentName Component { get; private set; }

		public Intent SetComponent (ComponentName component)
		{
			Component = component;
			return this;
		}
	}
}

namespace Android.Content.PM
{
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public class PackageManager : Java.Lang.Object
	{
		static readonly ConcurrentDictionary<string, IReadOnlyDictionary<string, Service>> installed = new ();

		/// <summary>Stand-in: installs an app with the services it declares, by their class names.</summary>
		public static void Install (string packageName, IReadOnlyDictionary<string, Service> services) => installed [packageName] = services;

		public static void Uninstall (string packageName) => installed.TryRemove (packageName, out _);

		internal static Service FindService (ComponentName component) =>
			installed.TryGetValue (component.PackageName, out var services) && services.TryGetValue (component.ClassName, out var service) ? service : null;

		/// <summary>The installed package's information; NameNotFoundException when it is not installed.</summary>
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags) =>
			installed.ContainsKey (packageName) ? new PackageInfo { PackageName = packageName } : throw new NameNotFoundException ();

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public class NameNotFoundException : Java.Lang.Exception
		{
		}
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }

		public override string ToString () => "PackageInfo{" + PackageName + "}";
	}

	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
	}
}

namespace Android.OS
{
	public partial interface IBinder
	{
		/// <summary>The interface object of a binder in this process that was given that descriptor.</summary>
		IInterface QueryLocalInterface (string descriptor) => null;
	}

	public partial class Binder
	{
		IInterface owner;
		string descriptor;

		public void AttachInterface (IInterface owner, string descriptor)
		{
			this.owner = owner;
			this.descriptor = descriptor;
		}

		public IInterface QueryLocalInterface (string descriptor) => descriptor == this.descriptor ? owner : null;
	}
}

namespace Java.Lang
{
	public abstract partial class Enum
	{
		/// <summary>The constant's name, as the handler of the enum's Java class gives it (null with none).</summary>
		public string Name () => JNIEnv.GetString (JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod ("name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}
