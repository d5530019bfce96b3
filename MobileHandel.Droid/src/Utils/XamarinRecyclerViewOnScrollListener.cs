/*
 * RecyclerView scroll listener for paging that raises LastElementReached when the last adapter
 * item becomes visible. IsLoading is set just before the event fires and is never cleared here, so
 * the subscriber must reset it after loading or no further event is raised. LoadMoreEnabled
 * switches the trigger off entirely.
 */
using Android;
using Android.OS;
using AndroidX.RecyclerView.Widget;

namespace MobileHandel.Droid.Utils
{
    public class XamarinRecyclerViewOnScrollListener : RecyclerView.OnScrollListener
    {
        public delegate void LoadMoreEventHandler(int lastVisibleItemIndex, XamarinRecyclerViewOnScrollListener sender);
        public event LoadMoreEventHandler LastElementReached;

        int lastVisibleItem, visibleItemCount, totalItemCount;

        private int visibleThreshold = 5;

        private LinearLayoutManager layoutManager;

        public bool IsLoading { get; set; }
        public bool LoadMoreEnabled { get; set; }

        public XamarinRecyclerViewOnScrollListener(LinearLayoutManager layoutManager, int visibleThreshold)
        {
            this.layoutManager = layoutManager;
            this.visibleThreshold = visibleThreshold;
            this.LoadMoreEnabled = true;
        }

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);
            visibleItemCount = recyclerView.ChildCount;
            totalItemCount = layoutManager.ItemCount;
            lastVisibleItem = layoutManager.FindLastVisibleItemPosition();
            // With 20 items, the event fires only when position 19 is the last visible one, and it
            // is not raised again while IsLoading stays true.
            if (LoadMoreEnabled && !IsLoading && lastVisibleItem == totalItemCount - 1)
            {
                
                IsLoading = true;
                LastElementReached(lastVisibleItem, this);
            }
        }
    }
}
