// Stands in for MvvmCross's fragments on Android: MvxFragment (a fragment bound to its view model,
// whose BindingInflate binds its layout to it), the MvxTabLayoutPresentation attribute, and the
// presenter's part that shows a fragment's view model as a tab page of its host activity: the
// fragment's view goes into the host's ViewPager as a page, its title into the TabLayout as a tab,
// and selecting a tab shows its page.
using System.Reflection;
using Android.App;
using Android.OS;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    /// <summary>Shows the fragment as a tab of the activity of ActivityHostViewModelType, in its tab layout and view pager.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class MvxTabLayoutPresentationAttribute : Attribute
    {
        public int TabLayoutResourceId { get; set; }
        public int ViewPagerResourceId { get; set; }
        public string Title { get; set; }
        public Type ActivityHostViewModelType { get; set; }
        public bool IsCacheableFragment { get; set; }
    }
}

namespace MvvmCross.Platforms.Android.Views.Fragments
{
    public class MvxFragment : AndroidX.Fragment.App.Fragment, IMvxAndroidView
    {
        private IMvxViewModel viewModel;

        public MvxAndroidBindingContext BindingContext { get; private set; }

        public IMvxViewModel ViewModel
        {
            get => viewModel;
            set
            {
                viewModel = value;
                if (BindingContext != null)
                    BindingContext.DataContext = value;
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            BindingContext ??= new MvxAndroidBindingContext(Activity, ViewModel);
            ViewModel?.ViewCreated();
        }

        /// <summary>The layout with its views bound to the fragment's view model, added to the group when attachToRoot says so.</summary>
        public View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            var view = BindingContext.BindingInflate(resourceId);
            if (attachToRoot)
                viewGroup?.AddView(view);
            return view;
        }
    }

    public class MvxFragment<TViewModel> : MvxFragment where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }

    /// <summary>Shows a fragment's view model (found by name: XViewModel in XView) as a tab page of its host activity.</summary>
    internal static class MvxTabLayoutPresenter
    {
        public static bool TryShow(MvxViewModelRequest request, IEnumerable<Assembly> viewAssemblies, IEnumerable<Activity> activities)
        {
            var name = request.ViewModelType.Name.EndsWith("Model") ? request.ViewModelType.Name[..^"Model".Length] : request.ViewModelType.Name;
            var fragmentType = viewAssemblies.SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == name && typeof(MvxFragment).IsAssignableFrom(t) && !t.IsAbstract);
            var attribute = fragmentType?.GetCustomAttribute<MvxTabLayoutPresentationAttribute>();
            if (attribute == null)
                return false;
            var host = activities.LastOrDefault(a => a is IMvxAndroidView view && !a.IsFinishing && view.ViewModel?.GetType() == attribute.ActivityHostViewModelType)
                ?? throw new InvalidOperationException($"No activity of {attribute.ActivityHostViewModelType.Name} to host {fragmentType.Name}");
            var pager = host.FindViewById<ViewPager>(attribute.ViewPagerResourceId);
            var tabs = host.FindViewById<TabLayout>(attribute.TabLayoutResourceId);
            var fragment = (MvxFragment)Activator.CreateInstance(fragmentType);
            fragment.Activity = host;
            fragment.ViewModel = (request as MvxViewModelInstanceRequest)?.ViewModelInstance ?? (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(request.ViewModelType);
            fragment.OnCreate(null);
            fragment.View = fragment.OnCreateView(null, pager, null);
            pager.AddView(fragment.View);
            if (tabs != null)
            {
                var page = pager.ChildCount - 1;
                if (page == 0)
                    tabs.TabSelected += (sender, e) => pager.CurrentItem = e.Tab.Position;
                tabs.AddTab(tabs.NewTab().SetText(attribute.Title), page);
            }
            return true;
        }
    }
}
