/*
 * Turns scrolling to the end of an MvxRecyclerView into a load-more command. A
 * ConditionalWeakTable gives each recycler view one shared RecyclerViewLoadMoreState, created
 * together with a scroll listener on first request. The command binding here and the enabled-flag
 * binding therefore write into the same object the listener reads. On each scroll the listener
 * checks the flags, requires a LinearLayoutManager, and fires the state's command once the last
 * item is visible.
 */
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Target;
using MvvmCross.Commands;
using System;
using System.Runtime.CompilerServices;

namespace MobileHandel.Droid.CustomBinding;

internal static class RecyclerViewLoadMoreBindingCoordinator
{
    /// <summary>
    /// Weak keys let a recycler view be collected while the table holds its state. GetValue returns
    /// the stored state on later calls instead of creating another state and listener.
    /// </summary>
    private static readonly ConditionalWeakTable<MvxRecyclerView, RecyclerViewLoadMoreState> States = new();

    public static RecyclerViewLoadMoreState GetOrCreate(MvxRecyclerView recyclerView)
    {
        return States.GetValue(recyclerView, CreateState);
    }

    private static RecyclerViewLoadMoreState CreateState(MvxRecyclerView recyclerView)
    {
        var state = new RecyclerViewLoadMoreState();

        recyclerView.AddOnScrollListener(new RecyclerViewLoadMoreInternalListener(recyclerView, state));
        
        return state;
    }

    private sealed class RecyclerViewLoadMoreInternalListener : RecyclerView.OnScrollListener
    {
        private readonly MvxRecyclerView recyclerView;
        private readonly RecyclerViewLoadMoreState state;

        public RecyclerViewLoadMoreInternalListener(
            MvxRecyclerView recyclerView,
            RecyclerViewLoadMoreState state)
        {
            this.recyclerView = recyclerView;
            this.state = state;
        }

        public override void OnScrolled(RecyclerView recyclerViewControl, int dx, int dy)
        {
            base.OnScrolled(recyclerViewControl, dx, dy);

            // A disabled or loading state skips all work; IsLoading is a public flag that can hold
            // off further loads.
            if (!state.LoadMoreEnabled || state.IsLoading)
                return;

            // Only LinearLayoutManager and its subclasses pass this check; any other layout
            // manager never triggers load-more.
            if (recyclerView.GetLayoutManager() is not LinearLayoutManager layoutManager)
                return;

            var totalItemCount = layoutManager.ItemCount;
            if (totalItemCount <= 0)
                return;

            var lastVisibleItemIndex = layoutManager.FindLastVisibleItemPosition();
            // Example: with 25 items the command fires only when index 24 is visible, and at index
            // 23 it returns. Every further scroll event while the last item stays visible fires
            // again unless IsLoading or LoadMoreEnabled blocks it.
            if (lastVisibleItemIndex < totalItemCount - 1)
                return;

            state.ExecuteLoadMore(lastVisibleItemIndex);
        }
    }
}

/// <summary>
/// Per-view settings shared by both bindings and the listener; LoadMoreEnabled starts true, so
/// loads can trigger before any enabled binding sets a value.
/// </summary>
internal sealed class RecyclerViewLoadMoreState
{
    private IMvxCommand<int> commandWithParameter;
    private IMvxCommand commandWithoutParameter;

    public bool IsLoading { get; set; }

    public bool LoadMoreEnabled { get; set; } = true;

    public int VisibleThreshold { get; set; } = 10;

    public void SetCommand(object value)
    {
        // Both casts run on the same value, so a null or non-command value clears both fields.
        commandWithParameter = value as IMvxCommand<int>;
        commandWithoutParameter = value as IMvxCommand;
    }

    public void ExecuteLoadMore(int lastVisibleItemIndex)
    {
        // The int command receives the last visible index, e.g. 24 for a 25-item list; the
        // parameterless command runs only when no int command is bound.
        if (commandWithParameter != null)
        {
            commandWithParameter.Execute(lastVisibleItemIndex);
            return;
        }

        commandWithoutParameter?.Execute();
    }
}

/// <summary>
/// Hands the bound command to the view's shared state. The constructor creates that state and its
/// scroll listener as soon as the binding exists, before any value arrives.
/// </summary>
public class RecyclerViewLoadMoreCommandBinding : MvxAndroidTargetBinding
{
    private readonly MvxRecyclerView recyclerView;

    public RecyclerViewLoadMoreCommandBinding(MvxRecyclerView recyclerView) : base(recyclerView)
    {
        this.recyclerView = recyclerView;
        RecyclerViewLoadMoreBindingCoordinator.GetOrCreate(recyclerView);
    }

    public override Type TargetValueType => typeof(IMvxCommand);

    public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

    protected override void SetValueImpl(object target, object value)
    {
        // This returns the same state the constructor made, so the command lands where the
        // listener reads it.
        var state = RecyclerViewLoadMoreBindingCoordinator.GetOrCreate(recyclerView);
        state.SetCommand(value);
    }
}
