using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using MobileHandel.Droid;
using MvvmCross.Platforms.Android.Views;

namespace AppStart
{
    /// <summary>
    /// Android's part of the start: on the app's main thread, creates the app's Application, runs
    /// its OnCreate and launches the launcher activity (or the activity named, as an explicit intent
    /// would), writing each screen that opens with its view model.
    /// </summary>
    public static class AndroidStart
    {
        public static List<Activity> Run(string activityName, TextWriter output)
        {
            var screens = new List<Activity>();
            var activities = typeof(MainApplication).Assembly.GetTypes().Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            // The app's manifest: its activities with an intent filter take the intents of other apps.
            activities.Where(t => t.IsDefined(typeof(IntentFilterAttribute), false)).ToList().ForEach(InstalledActivities.Install);
            var launched = activityName == null
                ? activities.Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                : activities.FirstOrDefault(t => t.Name == activityName || t.FullName == activityName)
                    ?? throw new ArgumentException($"No activity {activityName} in the app");
            // The process's main thread creates the application, then the launched activity.
            new Instrumentation().RunOnMainSync(() =>
            {
                var application = new MainApplication();
                application.RegisterActivityLifecycleCallbacks(new ScreenWriter(screens, output));
                application.OnCreate();
                application.StartActivity(new Intent(application, launched));
            });
            return screens;
        }

        private sealed class ScreenWriter : Application.IActivityLifecycleCallbacks
        {
            private readonly List<Activity> screens;
            private readonly TextWriter output;

            public ScreenWriter(List<Activity> screens, TextWriter output)
            {
                this.screens = screens;
                this.output = output;
            }

            public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
            {
                screens.Add(activity);
                var viewModel = (activity as IMvxAndroidView)?.ViewModel;
                output.WriteLine($"Screen: {activity.GetType().Name}" + (viewModel == null ? "" : $", view model: {viewModel.GetType().Name}"));
            }

            public void OnActivityResumed(Activity activity) { }

            public void OnActivityPaused(Activity activity) { }

            public void OnActivityDestroyed(Activity activity) { }
        }
    }
}
