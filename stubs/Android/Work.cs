// Stand-in for AndroidX.Work (WorkManager): a unique chain of one-time work requests runs its
// workers one after another on a background thread, stops at the first failure, and a chain
// enqueued under a name that is still running is dropped (ExistingWorkPolicy.Keep). The work belongs
// to the application that enqueued it: an application started anew (a new process on a phone) has
// none running, and the old one's chain stops before its next worker.
using System.Collections.Concurrent;
using Android.Content;
using Android.Runtime;

namespace AndroidX.Work
{
	public sealed class WorkerParameters : Java.Lang.Object
	{
	}

	public abstract class ListenableWorker : Java.Lang.Object
	{
		protected ListenableWorker (Context context, WorkerParameters workerParams) { ApplicationContext = context; }

		protected ListenableWorker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context ApplicationContext { get; }

		public class Result : Java.Lang.Object
		{
			readonly bool success;

			Result (bool success) { this.success = success; }

			internal bool IsSuccess => success;

			public static Result InvokeSuccess () => new (true);

			public static Result InvokeFailure () => new (false);
		}
	}

	public abstract class Worker : ListenableWorker
	{
		protected Worker (Context context, WorkerParameters workerParams) : base (context, workerParams) { }

		protected Worker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract Result DoWork ();
	}

	public enum ExistingWorkPolicy { Keep }

	public sealed class OneTimeWorkRequest : Java.Lang.Object
	{
		internal Type WorkerType { get; private init; }

		public sealed class Builder : Java.Lang.Object
		{
			Type workerType;

			public static Builder From<T> () where T : ListenableWorker => new () { workerType = typeof (T) };

			public OneTimeWorkRequest Build () => new () { WorkerType = workerType };
		}
	}

	public sealed class WorkContinuation : Java.Lang.Object
	{
		readonly WorkManager manager;
		readonly string name;
		readonly List<OneTimeWorkRequest> requests;

		internal WorkContinuation (WorkManager manager, string name, List<OneTimeWorkRequest> requests)
		{
			this.manager = manager;
			this.name = name;
			this.requests = requests;
		}

		public WorkContinuation Then (OneTimeWorkRequest work) => new (manager, name, new List<OneTimeWorkRequest> (requests) { work });

		public void Enqueue () => manager.Run (name, requests);
	}

	public sealed class WorkManager : Java.Lang.Object
	{
		static readonly ConcurrentDictionary<(Android.App.Application, string), Task> running = new ();
		readonly Context context;

		WorkManager (Context context) { this.context = context; }

		public static WorkManager GetInstance (Context context) => new (context);

		public WorkContinuation BeginUniqueWork (string uniqueWorkName, ExistingWorkPolicy existingWorkPolicy, OneTimeWorkRequest work) =>
			new (this, uniqueWorkName, new List<OneTimeWorkRequest> { work });

		internal void Run (string name, List<OneTimeWorkRequest> requests)
		{
			var key = (Android.App.Application.Current, name);
			var chain = new Task (() => {
				foreach (var request in requests) {
					if (Android.App.Application.Current != key.Current)
						break;
					var worker = (Worker) Activator.CreateInstance (request.WorkerType, context, new WorkerParameters ());
					if (!worker.DoWork ().IsSuccess)
						break;
				}
			});
			if (!running.TryAdd (key, chain))
				return;
			chain.ContinueWith (_ => running.TryRemove (key, out var _));
			chain.Start ();
		}

		/// <summary>Stand-in only: waits until the running application's chain of that name has ended.</summary>
		public static bool WaitForUniqueWork (string uniqueWorkName, TimeSpan timeout) =>
			!running.TryGetValue ((Android.App.Application.Current, uniqueWorkName), out var chain) || chain.Wait (timeout);
	}
}
