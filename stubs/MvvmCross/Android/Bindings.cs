// Stands in for MvvmCross's data binding on Android. A layout binds its views with local:MvxBind to
// their data context (the view model of the screen, or the item of a list row): "Target Source"
// pairs separated by ';', dotted source paths, Converter=Name (from the value converter registry),
// Mode=OneWay|TwoWay. Targets are the custom ones of the target-binding registry
// (MvxTargetBindingFactoryRegistry, MvxCustomBindingFactory), Click (runs a command), and otherwise
// the view's property or Set method of that name; values follow INotifyPropertyChanged, and an
// EditText's Text, a search view's Query, a compound button's Checked and an MvxSpinner's SelectedItem
// write back what the user changes. Also the target binding base classes for Android views, the list
// views (MvxListView, MvxRecyclerView: one row per item from local:MvxItemTemplate, or from the layout a
// local:MvxTemplateSelector picks for the item), MvxSpinner and the Visibility and Color plug-ins.
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Input;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace MvvmCross.Binding
{
    public enum MvxBindingMode { TwoWay, OneWay }
}

namespace MvvmCross.Binding.Bindings.Target
{
    public interface IMvxTargetBinding : IDisposable
    {
        Type TargetValueType { get; }
        MvxBindingMode DefaultMode { get; }
        void SetValue(object value);
        void SubscribeToEvents();
        event EventHandler<object> ValueChanged;
    }

    public abstract class MvxTargetBinding : IMvxTargetBinding
    {
        protected MvxTargetBinding(object target)
        {
            Target = target;
        }

        protected object Target { get; private set; }

        public abstract Type TargetValueType { get; }

        public virtual MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        public abstract void SetValue(object value);

        public virtual void SubscribeToEvents() { }

        public event EventHandler<object> ValueChanged;

        /// <summary>Tells the source that the view changed the value (two-way bindings).</summary>
        protected void FireValueChanged(object newValue) => ValueChanged?.Invoke(this, newValue);

        public void Dispose()
        {
            Dispose(true);
            Target = null;
        }

        protected virtual void Dispose(bool isDisposing) { }
    }
}

namespace MvvmCross.Binding.Bindings.Target.Construction
{
    public interface IMvxPluginTargetBindingFactory
    {
        Type TargetType { get; }
        string TargetName { get; }
        IMvxTargetBinding CreateBinding(object target);
    }

    public interface IMvxTargetBindingFactoryRegistry
    {
        void RegisterFactory(IMvxPluginTargetBindingFactory factory);
        bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding);
    }

    /// <summary>A factory for one property name on one view type (and the types derived from it).</summary>
    public class MvxCustomBindingFactory<TTarget> : IMvxPluginTargetBindingFactory where TTarget : class
    {
        private readonly Func<TTarget, IMvxTargetBinding> bindingCreator;

        public MvxCustomBindingFactory(string targetName, Func<TTarget, IMvxTargetBinding> bindingCreator)
        {
            TargetName = targetName;
            this.bindingCreator = bindingCreator;
        }

        public Type TargetType => typeof(TTarget);
        public string TargetName { get; }
        public IMvxTargetBinding CreateBinding(object target) => bindingCreator((TTarget)target);
    }

    /// <summary>Finds the factory of the name for the target's type, the closest base type first.</summary>
    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        private readonly Dictionary<(Type, string), IMvxPluginTargetBindingFactory> factories = new();

        public void RegisterFactory(IMvxPluginTargetBindingFactory factory) => factories[(factory.TargetType, factory.TargetName)] = factory;

        public bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding)
        {
            binding = null;
            for (var type = target?.GetType(); type != null && binding == null; type = type.BaseType)
                if (factories.TryGetValue((type, targetName), out var factory))
                    binding = factory.CreateBinding(target);
            binding?.SubscribeToEvents();
            return binding != null;
        }
    }
}

namespace MvvmCross.Platforms.Android.Binding.Target
{
    public abstract class MvxAndroidTargetBinding : MvxTargetBinding
    {
        protected MvxAndroidTargetBinding(object target) : base(target) { }

        public override void SetValue(object value)
        {
            if (Target != null)
                SetValueImpl(Target, value);
        }

        protected abstract void SetValueImpl(object target, object value);
    }

    public abstract class MvxAndroidTargetBinding<TTarget, TValue> : MvxAndroidTargetBinding where TTarget : class
    {
        protected MvxAndroidTargetBinding(TTarget target) : base(target) { }

        protected new TTarget Target => (TTarget)base.Target;

        public override Type TargetValueType => typeof(TValue);

        protected sealed override void SetValueImpl(object target, object value)
            => SetValueImpl((TTarget)target, value is TValue typed ? typed : default);

        protected abstract void SetValueImpl(TTarget target, TValue value);
    }
}

namespace MvvmCross.Binding.BindingContext
{
    /// <summary>
    /// The bindings of views to one data context: the view model of a screen, or the item of a list
    /// row. Setting DataContext binds every view again to the new one.
    /// </summary>
    public class MvxBindingContext
    {
        private readonly List<(object Target, string Text)> descriptions = new();
        private readonly List<MvxFullBinding> bindings = new();
        private object dataContext;

        public MvxBindingContext(object dataContext = null)
        {
            this.dataContext = dataContext;
        }

        public object DataContext
        {
            get => dataContext;
            set
            {
                dataContext = value;
                DisposeBindings();
                foreach (var (target, text) in descriptions)
                    Apply(target, text);
            }
        }

        /// <summary>Binds the target as the binding text says ("Text Name; Click SaveCommand").</summary>
        public void Bind(object target, string bindingText)
        {
            descriptions.Add((target, bindingText));
            Apply(target, bindingText);
        }

        public void ClearAllBindings()
        {
            DisposeBindings();
            descriptions.Clear();
        }

        private void Apply(object target, string bindingText)
        {
            if (dataContext == null)
                return;
            foreach (var part in bindingText.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                bindings.Add(new MvxFullBinding(dataContext, target, part));
        }

        private void DisposeBindings()
        {
            bindings.ForEach(b => b.Dispose());
            bindings.Clear();
        }
    }

    /// <summary>
    /// One "Target Source, Converter=Name, Mode=TwoWay" binding: the source's value, converted, goes
    /// to the target whenever it changes; in two-way mode the target's changes go back, converted back.
    /// </summary>
    internal sealed class MvxFullBinding
    {
        private readonly IMvxTargetBinding target;
        private readonly MvxSourcePath source;
        private readonly IMvxValueConverter converter;
        private bool settingTarget;

        public MvxFullBinding(object dataContext, object view, string description)
        {
            var words = description.Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
            var clauses = (words.Length > 1 ? words[1] : "").Split(',', StringSplitOptions.TrimEntries);
            MvxBindingMode? mode = null;
            foreach (var clause in clauses.Skip(1).Select(c => c.Split('=', 2, StringSplitOptions.TrimEntries)))
            {
                if (clause[0] == "Converter")
                    converter = Mvx.IoCProvider.Resolve<MvxValueConverterRegistry>().Find(clause[1]) ?? throw new KeyNotFoundException($"No value converter named {clause[1]}");
                else if (clause[0] == "Mode")
                    mode = Enum.Parse<MvxBindingMode>(clause[1]);
                else
                    throw new FormatException($"Unknown binding clause {clause[0]} in \"{description}\"");
            }

            target = MvxTargetBindings.Create(view, words[0]);
            source = new MvxSourcePath(dataContext, clauses[0], UpdateTarget);
            if ((mode ?? target.DefaultMode) == MvxBindingMode.TwoWay)
                target.ValueChanged += UpdateSource;
            UpdateTarget();
        }

        private void UpdateTarget()
        {
            var value = source.Value;
            if (converter != null)
                value = converter.Convert(value, target.TargetValueType, null, CultureInfo.CurrentCulture);
            settingTarget = true;
            try
            {
                target.SetValue(Coerce(value, target.TargetValueType));
            }
            finally
            {
                settingTarget = false;
            }
        }

        /// <summary>Text that does not read as the source's type leaves the source as it is.</summary>
        private void UpdateSource(object sender, object value)
        {
            if (settingTarget)
                return;
            if (converter != null)
                value = converter.ConvertBack(value, source.ValueType, null, CultureInfo.CurrentCulture);
            try
            {
                source.SetValue(Coerce(value, source.ValueType));
            }
            catch (FormatException)
            {
            }
        }

        /// <summary>The value as the type wants it: text for a string, a number or enum read from text, the default for null.</summary>
        private static object Coerce(object value, Type type)
        {
            if (type == typeof(object) || type.IsInstanceOfType(value))
                return value;
            if (value == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type == typeof(string))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum)
                return value is string name ? Enum.Parse(type, name) : Enum.ToObject(type, value);
            return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }

        public void Dispose()
        {
            target.ValueChanged -= UpdateSource;
            target.Dispose();
            source.Dispose();
        }
    }

    /// <summary>
    /// A dotted property path from the data context ("" or "." for the data context itself); tells
    /// when a property on the way raises PropertyChanged, following the new objects on the way.
    /// </summary>
    internal sealed class MvxSourcePath : IDisposable
    {
        private readonly object root;
        private readonly string[] names;
        private readonly Action changed;
        private readonly List<(INotifyPropertyChanged Owner, string Name)> observed = new();

        public MvxSourcePath(object root, string path, Action changed)
        {
            this.root = root;
            names = path is "" or "." ? [] : path.Split('.');
            this.changed = changed;
            Observe();
        }

        public object Value => At(names.Length);

        public Type ValueType => names.Length == 0 ? root.GetType() : At(names.Length - 1) is { } owner ? Property(owner, names[^1]).PropertyType : typeof(object);

        public void SetValue(object value)
        {
            if (names.Length > 0 && At(names.Length - 1) is { } owner)
                Property(owner, names[^1]).SetValue(owner, value);
        }

        private object At(int depth)
        {
            var value = root;
            for (var i = 0; i < depth && value != null; i++)
                value = Property(value, names[i]).GetValue(value);
            return value;
        }

        private static PropertyInfo Property(object owner, string name)
            => owner.GetType().GetProperties().FirstOrDefault(p => p.Name == name) ?? throw new MissingMemberException(owner.GetType().FullName, name);

        private void Observe()
        {
            Dispose();
            var value = root;
            for (var i = 0; i < names.Length && value != null; i++)
            {
                if (value is INotifyPropertyChanged notifying)
                {
                    notifying.PropertyChanged += OnPropertyChanged;
                    observed.Add((notifying, names[i]));
                }
                value = Property(value, names[i]).GetValue(value);
            }
        }

        // Changes raised on other threads are taken one at a time, as the UI thread takes them.
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            lock (observed)
            {
                if (!observed.Any(o => o.Owner == sender && (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == o.Name)))
                    return;
                Observe();
                changed();
            }
        }

        public void Dispose()
        {
            lock (observed)
            {
                observed.ForEach(o => o.Owner.PropertyChanged -= OnPropertyChanged);
                observed.Clear();
            }
        }
    }

    /// <summary>The target of a name on a view: a registered custom one, Click, or the view's property or Set method.</summary>
    internal static class MvxTargetBindings
    {
        public static IMvxTargetBinding Create(object target, string name)
        {
            if (Mvx.IoCProvider.Resolve<IMvxTargetBindingFactoryRegistry>().TryCreateBinding(target, name, out var custom))
                return custom;
            var binding = name == "Click" && target is View view ? new MvxViewClickBinding(view)
                : name == "Query" && target is SearchView search ? new MvxSearchViewQueryTargetBinding(search)
                : (IMvxTargetBinding)new MvxPropertyTargetBinding(target, name);
            binding.SubscribeToEvents();
            return binding;
        }
    }

    /// <summary>A tap on the view runs the bound command when it can execute.</summary>
    internal sealed class MvxViewClickBinding : MvxTargetBinding
    {
        private ICommand command;

        public MvxViewClickBinding(View view) : base(view) { }

        public override Type TargetValueType => typeof(ICommand);

        public override void SetValue(object value) => command = value as ICommand;

        public override void SubscribeToEvents() => ((View)Target).Click += OnClick;

        private void OnClick(object sender, EventArgs e)
        {
            if (command?.CanExecute(null) == true)
                command.Execute(null);
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing && Target is View view)
                view.Click -= OnClick;
        }
    }

    /// <summary>A search view's query, two-way: what the user types goes to the source.</summary>
    internal sealed class MvxSearchViewQueryTargetBinding : MvxTargetBinding
    {
        public MvxSearchViewQueryTargetBinding(SearchView target) : base(target) { }

        public override Type TargetValueType => typeof(string);

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        public override void SetValue(object value) => ((SearchView)Target).SetQuery(value as string, false);

        public override void SubscribeToEvents() => ((SearchView)Target).QueryTextChange += OnQueryTextChange;

        private void OnQueryTextChange(object sender, SearchView.QueryTextChangeEventArgs e) => FireValueChanged(e.NewText);

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
                ((SearchView)Target).QueryTextChange -= OnQueryTextChange;
        }
    }

    /// <summary>The view's public property of the name, or its Set method; two-way for what a user edits.</summary>
    internal sealed class MvxPropertyTargetBinding : MvxTargetBinding
    {
        private readonly PropertyInfo property;
        private readonly MethodInfo setter;
        private readonly bool edited;

        public MvxPropertyTargetBinding(object target, string name) : base(target)
        {
            property = target.GetType().GetProperties().FirstOrDefault(p => p.Name == name && p.SetMethod?.IsPublic == true);
            setter = property == null ? target.GetType().GetMethods().FirstOrDefault(m => m.Name == "Set" + name && m.GetParameters().Length == 1) : null;
            if (property == null && setter == null)
                throw new MissingMemberException(target.GetType().FullName, name);
            edited = (target is EditText && name == "Text") || (target is CompoundButton && name == "Checked") || (target is MvvmCross.Platforms.Android.Binding.Views.MvxSpinner && name == "SelectedItem");
        }

        public override Type TargetValueType => property?.PropertyType ?? setter.GetParameters()[0].ParameterType;

        public override MvxBindingMode DefaultMode => edited ? MvxBindingMode.TwoWay : MvxBindingMode.OneWay;

        public override void SetValue(object value)
        {
            if (property != null)
                property.SetValue(Target, value);
            else
                setter.Invoke(Target, [value]);
        }

        public override void SubscribeToEvents()
        {
            if (!edited)
                return;
            if (Target is EditText text)
                text.TextChanged += OnTextChanged;
            else if (Target is MvvmCross.Platforms.Android.Binding.Views.MvxSpinner spinner)
                spinner.SelectedItemChanged += OnSelectedItemChanged;
            else
                ((CompoundButton)Target).CheckedChange += OnCheckedChange;
        }

        private void OnSelectedItemChanged(object sender, EventArgs e) => FireValueChanged(((MvvmCross.Platforms.Android.Binding.Views.MvxSpinner)sender).SelectedItem);

        private void OnTextChanged(object sender, global::Android.Text.TextChangedEventArgs e) => FireValueChanged(e.Text);

        private void OnCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) => FireValueChanged(e.IsChecked);

        protected override void Dispose(bool isDisposing)
        {
            if (!isDisposing || !edited)
                return;
            if (Target is EditText text)
                text.TextChanged -= OnTextChanged;
            else if (Target is CompoundButton button)
                button.CheckedChange -= OnCheckedChange;
            else if (Target is MvvmCross.Platforms.Android.Binding.Views.MvxSpinner spinner)
                spinner.SelectedItemChanged -= OnSelectedItemChanged;
        }
    }
}

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    /// <summary>Inflates layouts with each view that has local:MvxBind bound to the data context.</summary>
    public class MvxAndroidBindingContext : MvvmCross.Binding.BindingContext.MvxBindingContext
    {
        /// <summary>The namespace of the app's own layout attributes (local:MvxBind, local:MvxItemTemplate).</summary>
        public const string ResAuto = "http://schemas.android.com/apk/res-auto";

        private readonly Context context;

        public MvxAndroidBindingContext(Context context, object dataContext = null) : base(dataContext)
        {
            this.context = context;
        }

        public View BindingInflate(int resourceId)
            => LayoutInflater.Inflate(context, resourceId, (view, attrs) =>
            {
                var bindingText = attrs.GetAttributeValue(ResAuto, "MvxBind");
                if (bindingText != null)
                    Bind(view, bindingText);
            });
    }
}

namespace MvvmCross.Platforms.Android.Binding.Views
{
    /// <summary>
    /// The rows of a list: one per item of ItemsSource, inflated from the item template
    /// (local:MvxItemTemplate="@layout/...") and bound to its item, built again when the collection
    /// changes; a tap on a row runs ItemClick with its item.
    /// </summary>
    internal sealed class MvxItemRows
    {
        private readonly ViewGroup list;
        private readonly List<MvxAndroidBindingContext> rows = new();
        private IEnumerable itemsSource;

        public MvxItemRows(ViewGroup list, IAttributeSet attrs)
        {
            this.list = list;
            var template = attrs?.GetAttributeValue(MvxAndroidBindingContext.ResAuto, "MvxItemTemplate");
            if (template != null)
                TemplateId = list.Context.Resources.GetIdentifier(template[(template.IndexOf('/') + 1)..], "layout", null);
            var selector = attrs?.GetAttributeValue(MvxAndroidBindingContext.ResAuto, "MvxTemplateSelector");
            if (selector != null)
                TemplateSelector = (MvvmCross.DroidX.RecyclerView.ItemTemplates.IMvxTemplateSelector)Activator.CreateInstance(Type.GetType(selector, true));
        }

        public int TemplateId { get; set; }

        /// <summary>Picks each row's layout by its item (local:MvxTemplateSelector="Type, Assembly"); none: the item template.</summary>
        public MvvmCross.DroidX.RecyclerView.ItemTemplates.IMvxTemplateSelector TemplateSelector { get; set; }

        public ICommand ItemClick { get; set; }

        public IEnumerable ItemsSource
        {
            get => itemsSource;
            set
            {
                if (itemsSource is INotifyCollectionChanged old)
                    old.CollectionChanged -= OnCollectionChanged;
                itemsSource = value;
                if (itemsSource is INotifyCollectionChanged changing)
                    changing.CollectionChanged += OnCollectionChanged;
                Build();
            }
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Build();

        private void Build()
        {
            rows.ForEach(r => r.ClearAllBindings());
            rows.Clear();
            list.RemoveAllViews();
            foreach (var item in itemsSource ?? Array.Empty<object>())
            {
                var row = new MvxAndroidBindingContext(list.Context, item);
                var view = row.BindingInflate(TemplateSelector == null ? TemplateId : TemplateSelector.GetItemLayoutId(TemplateSelector.GetItemViewType(item)));
                view.Click += (sender, e) =>
                {
                    if (ItemClick?.CanExecute(item) == true)
                        ItemClick.Execute(item);
                };
                rows.Add(row);
                list.AddView(view);
            }
        }
    }

    public class MvxListView : ListView
    {
        private readonly MvxItemRows rows;

        public MvxListView(Context context, IAttributeSet attrs) : base(context)
        {
            rows = new MvxItemRows(this, attrs);
        }

        public int ItemTemplateId { get => rows.TemplateId; set => rows.TemplateId = value; }

        public IEnumerable ItemsSource { get => rows.ItemsSource; set => rows.ItemsSource = value; }

        public ICommand ItemClick { get => rows.ItemClick; set => rows.ItemClick = value; }
    }

    /// <summary>
    /// A picker over its items source; like Android's, it selects the first item once it has
    /// items. Its SelectedItem follows the selection and binds both ways.
    /// </summary>
    public class MvxSpinner : global::Android.Widget.Spinner
    {
        private System.Collections.IList itemsSource;

        public MvxSpinner(Context context) : base(context) { }

        public object SelectedItem
        {
            get => itemsSource?.Cast<object>().ElementAtOrDefault(SelectedItemPosition);
            set
            {
                var index = itemsSource?.Cast<object>().ToList().IndexOf(value) ?? -1;
                if (index >= 0 && index != SelectedItemPosition)
                    SetSelection(index);
            }
        }

        public event EventHandler SelectedItemChanged;

        public override void SetSelection(int position) => new global::Android.App.Instrumentation().RunOnMainSync(() =>
        {
            base.SetSelection(position);
            SelectedItemChanged?.Invoke(this, EventArgs.Empty);
        });

        public System.Collections.IList ItemsSource
        {
            get => itemsSource;
            set
            {
                itemsSource = value;
                if (SelectedItemPosition < 0 && value?.GetEnumerator().MoveNext() == true)
                    SetSelection(0);
            }
        }
    }
}

namespace MvvmCross.DroidX.RecyclerView
{
    /// <summary>A recycler view of bound rows, laid out in a vertical list unless given another layout manager.</summary>
    public class MvxRecyclerView : AndroidX.RecyclerView.Widget.RecyclerView
    {
        private readonly MvvmCross.Platforms.Android.Binding.Views.MvxItemRows rows;

        public MvxRecyclerView(Context context, IAttributeSet attrs) : base(context)
        {
            rows = new(this, attrs);
            SetLayoutManager(new AndroidX.RecyclerView.Widget.LinearLayoutManager(context));
        }

        public int ItemTemplateId { get => rows.TemplateId; set => rows.TemplateId = value; }

        public MvvmCross.DroidX.RecyclerView.ItemTemplates.IMvxTemplateSelector ItemTemplateSelector { get => rows.TemplateSelector; set => rows.TemplateSelector = value; }

        public IEnumerable ItemsSource { get => rows.ItemsSource; set => rows.ItemsSource = value; }

        public ICommand ItemClick { get => rows.ItemClick; set => rows.ItemClick = value; }
    }
}

namespace MvvmCross.DroidX.RecyclerView.ItemTemplates
{
    public interface IMvxTemplateSelector
    {
        int ItemTemplateId { get; set; }
        int GetItemViewType(object forItemObject);
        int GetItemLayoutId(int fromViewType);
    }

    /// <summary>A row's view type from its item, and the layout of a view type.</summary>
    public abstract class MvxTemplateSelector<TItem> : IMvxTemplateSelector where TItem : class
    {
        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object forItemObject) => SelectItemViewType(forItemObject as TItem);

        public abstract int GetItemLayoutId(int fromViewType);

        protected abstract int SelectItemViewType(TItem forItemObject);
    }
}

namespace MvvmCross.DroidX
{
    public class MvxSwipeRefreshLayout : ViewGroup
    {
        public MvxSwipeRefreshLayout(Context context) : base(context) { }
    }
}

namespace MvvmCross.Plugin.Visibility
{
    /// <summary>"Visibility": true (or any value but false and null) shows the view, otherwise it is gone.</summary>
    public class VisibilityValueConverter : MvxValueConverter<object, ViewStates>
    {
        protected override ViewStates Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is not (null or false) ? ViewStates.Visible : ViewStates.Gone;
    }

    /// <summary>"InvertedVisibility": the view is gone for true (or any value but false and null).</summary>
    public class InvertedVisibilityValueConverter : MvxValueConverter<object, ViewStates>
    {
        protected override ViewStates Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is not (null or false) ? ViewStates.Gone : ViewStates.Visible;
    }
}

namespace MvvmCross.Plugin.Visibility.Platforms.Android
{
    /// <summary>Its converters, Visibility and InvertedVisibility, are found by name in its assembly, as the setup looks in each loaded plug-in's.</summary>
    [MvxPlugin]
    public class Plugin : IMvxPlugin
    {
        public void Load(IoC.IMvxIoCProvider provider) { }
    }
}

namespace MvvmCross.Plugin.Color.Platforms.Android
{
    /// <summary>Its converters turn colours into Android's; the app's layouts bind colours through its own target bindings (ZaltelinTextColor, MarkerColor, ...), so it brings none here.</summary>
    [MvxPlugin]
    public class Plugin : IMvxPlugin
    {
        public void Load(IoC.IMvxIoCProvider provider) { }
    }
}
