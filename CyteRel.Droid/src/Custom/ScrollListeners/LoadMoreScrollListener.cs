/*
 * Raises LoadMoreEvent from RecyclerView scroll callbacks once the last adapter item is on screen,
 * so a listener can fetch more items. The check runs only when the list's layout manager is a
 * LinearLayoutManager; with any other layout manager, scrolling never raises the event.
 */
using System;
using AndroidX.RecyclerView.Widget;

namespace CyteRel.Droid.Custom.ScrollListeners
{
    public class LoadMoreScrollListener : AndroidX.RecyclerView.Widget.RecyclerView.OnScrollListener
    {
        public event LoadMoreEventHandler LoadMoreEvent;

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);

            var visibleItemCount = recyclerView.ChildCount;
            var totalItemCount = recyclerView.GetAdapter().ItemCount;
            var layoutManager = recyclerView.GetLayoutManager() as LinearLayoutManager;

            if (layoutManager!=null)
            {
                var pastVisibleItems = layoutManager.FindFirstVisibleItemPosition();
                // Attached children plus the first visible position reaching the item count means
                // the end is showing. For example, 5 children, first visible 15 and 20 items give
                // 20 >= 20, so the event is raised. It is raised again on every further scroll
                // callback while this holds.
                if (visibleItemCount + pastVisibleItems >= totalItemCount)
                {
                    LoadMoreEvent(this, null);
                }
            }
        }

        public delegate void LoadMoreEventHandler(object sender, EventArgs e);
    }
}
