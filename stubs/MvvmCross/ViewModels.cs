// Stands in for MvvmCross's view-model family (MvxNotifyPropertyChanged, IMvxViewModel with and
// without parameter and result, MvxViewModel, MvxViewModelRequest), MvxObservableCollection and
// IMvxBundle.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace MvvmCross.ViewModels
{
    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public Task RaisePropertyChanged([CallerMemberName] string whichProperty = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(whichProperty));
            return Task.CompletedTask;
        }

        public Task RaisePropertyChanged<T>(Expression<Func<T>> property)
            => RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);

        /// <summary>Stores the value and raises PropertyChanged only when it differs from the stored one.</summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }
    }

    public interface IMvxViewModel : INotifyPropertyChanged
    {
        void ViewCreated();
        void ViewAppearing();
        void ViewAppeared();
        void ViewDisappearing();
        void ViewDisappeared();
        void ViewDestroy(bool viewFinishing = true);
        void Prepare();
        Task Initialize();
    }

    public interface IMvxViewModel<TParameter> : IMvxViewModel
    {
        void Prepare(TParameter parameter);
    }

    /// <summary>A view model that takes a TParameter and hands back a TResult when it closes.</summary>
    public interface IMvxViewModel<TParameter, TResult> : IMvxViewModel<TParameter>
    {
        TaskCompletionSource<object> CloseCompletionSource { get; set; }
    }

    public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
    {
        public virtual void ViewCreated() { }
        public virtual void ViewAppearing() { }
        public virtual void ViewAppeared() { }
        public virtual void ViewDisappearing() { }
        public virtual void ViewDisappeared() { }
        public virtual void ViewDestroy(bool viewFinishing = true) { }
        public virtual void Prepare() { }
        public virtual Task Initialize() => Task.CompletedTask;
    }

    /// <summary>What the navigation service asks the view layer to show.</summary>
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType, IMvxBundle presentationValues = null)
        {
            ViewModelType = viewModelType;
            PresentationValues = presentationValues?.Data;
        }

        public Type ViewModelType { get; set; }
        /// <summary>The values of the presentation bundle, which the presenter reads by key.</summary>
        public IDictionary<string, string> PresentationValues { get; set; }
    }

    /// <summary>A request that carries the view model already built and prepared.</summary>
    public class MvxViewModelInstanceRequest : MvxViewModelRequest
    {
        public MvxViewModelInstanceRequest(IMvxViewModel viewModel, IMvxBundle presentationValues = null)
            : base(viewModel.GetType(), presentationValues)
        {
            ViewModelInstance = viewModel;
        }

        public IMvxViewModel ViewModelInstance { get; set; }
    }

    public interface IMvxBundle
    {
        IDictionary<string, string> Data { get; }
    }

    public class MvxObservableCollection<T> : ObservableCollection<T>
    {
        public MvxObservableCollection()
        {
        }

        public MvxObservableCollection(IEnumerable<T> items) : base(items)
        {
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
                Add(item);
        }
    }
}
