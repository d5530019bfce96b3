/*
 * Two one-way MvvmCross target bindings feed a loading flag and a visible-item threshold into a
 * state object that RecyclerViewLoadMoreBindingCoordinator keeps per MvxRecyclerView. Both
 * bindings fetch the same state through GetOrCreate, so they share it, and each creates it as soon
 * as it is constructed.
 */
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.Target;
using System;

namespace MobileHandel.Droid.CustomBinding
{
    public class RecyclerViewLoadMoreIsLoadingBinding : MvxAndroidTargetBinding
    {
        private readonly MvxRecyclerView recyclerView;

        public RecyclerViewLoadMoreIsLoadingBinding(MvxRecyclerView recyclerView) : base(recyclerView)
        {
            this.recyclerView = recyclerView;
            RecyclerViewLoadMoreBindingCoordinator.GetOrCreate(recyclerView);
        }

        public override Type TargetValueType => typeof(bool);

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected override void SetValueImpl(object target, object value)
        {
            var state = RecyclerViewLoadMoreBindingCoordinator.GetOrCreate(recyclerView);
            // Null or non-bool values count as not loading.
            state.IsLoading = value is bool b && b;
        }
    }
    public class RecyclerViewLoadMoreThresholdBinding : MvxAndroidTargetBinding
    {
        private readonly MvxRecyclerView recyclerView;

        public RecyclerViewLoadMoreThresholdBinding(MvxRecyclerView recyclerView) : base(recyclerView)
        {
            this.recyclerView = recyclerView;
            RecyclerViewLoadMoreBindingCoordinator.GetOrCreate(recyclerView);
        }

        public override Type TargetValueType => typeof(int);

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected override void SetValueImpl(object target, object value)
        {
            var state = RecyclerViewLoadMoreBindingCoordinator.GetOrCreate(recyclerView);

            // Negative or non-int values are ignored, so the previous threshold stays in effect.
            if (value is int i && i >= 0)
            {
                state.VisibleThreshold = i;
            }
        }
    }


}
