// Stand-in for the Android platform: the app's main thread (Android.OS.Looper's main looper, Handler
// and Android.App.Instrumentation.RunOnMainSync). One thread runs what is posted to it, one piece at
// a time in the order posted, with a SynchronizationContext that brings an await begun there back to
// it. The application's start, the activities' lifecycle and the views' events run on it: a call
// from another thread is carried there and waits for it; a call on it runs at once.
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;

namespace Android.OS
{
	public sealed class Looper : Java.Lang.Object
	{
		readonly BlockingCollection<Action> queue = new ();
		readonly Thread thread;

		Looper ()
		{
			thread = new Thread (Loop) { IsBackground = true, Name = "main" };
			thread.Start ();
		}

		public static Looper MainLooper { get; } = new Looper ();

		public bool IsCurrentThread => Thread.CurrentThread == thread;

		void Loop ()
		{
			SynchronizationContext.SetSynchronizationContext (new MainContext (this));
			foreach (var action in queue.GetConsumingEnumerable ())
				action ();
		}

		internal void Post (Action action) => queue.Add (action);

		/// <summary>Runs the action on the main thread and waits for it; its exception comes back to the caller.</summary>
		internal void Send (Action action)
		{
			if (IsCurrentThread) {
				action ();
				return;
			}
			ExceptionDispatchInfo error = null;
			using var done = new ManualResetEventSlim ();
			Post (() => {
				try {
					action ();
				} catch (Exception e) {
					error = ExceptionDispatchInfo.Capture (e);
				} finally {
					done.Set ();
				}
			});
			done.Wait ();
			error?.Throw ();
		}

		internal T Send<T> (Func<T> call)
		{
			T result = default;
			Send (() => { result = call (); });
			return result;
		}

		sealed class MainContext : SynchronizationContext
		{
			readonly Looper looper;

			public MainContext (Looper looper) { this.looper = looper; }

			public override void Post (SendOrPostCallback d, object state) => looper.Post (() => d (state));

			public override void Send (SendOrPostCallback d, object state) => looper.Send (() => d (state));

			public override SynchronizationContext CreateCopy () => this;
		}
	}

	/// <summary>Posts to the main thread: what is posted runs there after what is already waiting.</summary>
	public class Handler : Java.Lang.Object
	{
		readonly Looper looper;

		public Handler (Looper looper) { this.looper = looper; }

		public bool Post (Action action)
		{
			looper.Post (action);
			return true;
		}
	}
}

namespace Android.App
{
	public class Instrumentation : Java.Lang.Object
	{
		/// <summary>Runs the call on the app's main thread and waits until it has run.</summary>
		public void RunOnMainSync (Action runner) => Android.OS.Looper.MainLooper.Send (runner);
	}

	public partial class Activity
	{
		/// <summary>Runs the action at once on the main thread; from another thread it is posted there.</summary>
		public void RunOnUiThread (Action action)
		{
			if (Android.OS.Looper.MainLooper.IsCurrentThread)
				action ();
			else
				Android.OS.Looper.MainLooper.Post (action);
		}
	}
}
