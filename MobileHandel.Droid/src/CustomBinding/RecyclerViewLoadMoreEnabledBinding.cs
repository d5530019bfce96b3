/*
 * Binds a bool that decides whether scrolling to the end of an MvxRecyclerView triggers load-more.
 * It writes LoadMoreEnabled on the same per-view state that the load-more command binding and its
 * scroll listener use. The constructor creates that state and listener if they are absent.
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

namespace MobileHandel.Droid.CustomBinding;

public class RecyclerViewLoadMoreEnabledBinding : MvxAndroidTargetBinding
{
    private readonly MvxRecyclerView recyclerView;

    public RecyclerViewLoadMoreEnabledBinding(MvxRecyclerView recyclerView) : base(recyclerView)
    {
        this.recyclerView = recyclerView;
        RecyclerViewLoadMoreBindingCoordinator.GetOrCreate(recyclerView);
    }

    public override Type TargetValueType => typeof(bool);

    public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

    protected override void SetValueImpl(object target, object value)
    {
        var state = RecyclerViewLoadMoreBindingCoordinator.GetOrCreate(recyclerView);
        // Null or any non-bool value counts as false and switches load-more off; only a boxed true
        // enables it.
        state.LoadMoreEnabled = value is bool enabled && enabled;
    }
}
