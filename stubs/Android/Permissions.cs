// Stand-in for the Android-only part of MAUI's Microsoft.Maui.ApplicationModel.Permissions: a
// platform permission made of Android runtime permissions, checked against the device's settings
// and requested through the current activity, whose permission callback hands the answer to
// Platform.OnRequestPermissionsResult.
extern alias Essentials;
using System.Collections.Concurrent;
using Android.Content.PM;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using PermissionStatus = Essentials::Microsoft.Maui.ApplicationModel.PermissionStatus;

namespace Microsoft.Maui.ApplicationModel
{
	public static class Permissions
	{
		static readonly ConcurrentDictionary<int, TaskCompletionSource<PermissionStatus>> pending = new ();
		static int lastRequestCode;

		public abstract class BasePlatformPermission
		{
			public virtual (string androidPermission, bool isRuntime) [] RequiredPermissions => [];

			string [] Runtime => RequiredPermissions.Where (p => p.isRuntime).Select (p => p.androidPermission).ToArray ();

			/// <summary>
			/// Unlike MAUI, which throws when a required permission is not declared in the
			/// manifest, this stub only checks whether the runtime permissions are granted.
			/// </summary>
			public virtual Task<PermissionStatus> CheckStatusAsync () =>
				Task.FromResult (Runtime.All (p => ContextCompat.CheckSelfPermission (Platform.AppContext, p) == Permission.Granted) ? PermissionStatus.Granted : PermissionStatus.Denied);

			/// <summary>
			/// Unlike MAUI, this stub does not check that the request comes from the main thread.
			/// </summary>
			public virtual async Task<PermissionStatus> RequestAsync ()
			{
				if (await CheckStatusAsync () == PermissionStatus.Granted)
					return PermissionStatus.Granted;
				var activity = Platform.CurrentActivity ?? throw new InvalidOperationException ("The current Activity can not be detected.");
				var requestCode = Interlocked.Increment (ref lastRequestCode);
				var answer = pending [requestCode] = new TaskCompletionSource<PermissionStatus> (TaskCreationOptions.RunContinuationsAsynchronously);
				ActivityCompat.RequestPermissions (activity, Runtime, requestCode);
				return await answer.Task;
			}
		}

		internal static void OnResult (int requestCode, Permission [] grantResults)
		{
			if (pending.TryRemove (requestCode, out var answer))
				answer.TrySetResult (grantResults.All (r => r == Permission.Granted) ? PermissionStatus.Granted : PermissionStatus.Denied);
		}
	}

	public static partial class Platform
	{
		public static void OnRequestPermissionsResult (int requestCode, string [] permissions, Permission [] grantResults) =>
			Permissions.OnResult (requestCode, grantResults);
	}
}
