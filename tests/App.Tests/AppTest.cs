using System.Globalization;
using Acr.UserDialogs;
using Android.App;
using MvvmCross;
using Realms;
using Stubs.MobileHandelServer;

namespace App.Tests
{
    /// <summary>
    /// What the app's screen tests share: the web API stand-in, the console the app writes its
    /// dialogs to, a new Realm store, the Polish culture, and the screens started.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        protected readonly MobileHandelServer server = new MobileHandelServer();
        protected readonly StringWriter console = new ConsoleCopy();
        private readonly TextWriter standardOutput = Console.Out;
        protected List<Activity> screens;

        protected AppTest()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("pl-PL");
            RealmConfiguration.DefaultConfiguration = new RealmConfiguration(Guid.NewGuid().ToString());
            UserDialogs.Answers.Clear();
            Console.SetOut(console);
        }

        public void Dispose()
        {
            UserDialogs.Answers.Clear();
            Console.SetOut(standardOutput);
            server.Dispose();
        }

        protected static T Get<T>() where T : class => Mvx.IoCProvider.Resolve<T>();

        /// <summary>Makes the call on the app's main thread, as the app's screens make it, and waits for it.</summary>
        internal static T OnMainThread<T>(Func<T> call)
        {
            T result = default;
            new Instrumentation().RunOnMainSync(() => result = call());
            return result;
        }

        protected Activity Screen => screens.Last(s => !s.IsFinishing);

        protected T View<T>(int id) where T : Android.Views.View => Screen.FindViewById<T>(id);

        /// <summary>What the app writes, read by the test while the app's threads go on writing.</summary>
        private sealed class ConsoleCopy : StringWriter
        {
            public override void Write(char value) { lock (this) base.Write(value); }
            public override void Write(char[] buffer, int index, int count) { lock (this) base.Write(buffer, index, count); }
            public override void Write(ReadOnlySpan<char> buffer) { lock (this) base.Write(buffer); }
            public override void Write(string value) { lock (this) base.Write(value); }
            public override void WriteLine(ReadOnlySpan<char> buffer) { lock (this) base.WriteLine(buffer); }
            public override void WriteLine(string value) { lock (this) base.WriteLine(value); }
            public override string ToString() { lock (this) return base.ToString(); }
        }
    }
}
