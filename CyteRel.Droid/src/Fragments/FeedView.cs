using Android.OS;
using Android.Runtime;
using Android.Views;
using CyteRel.Core.ViewModels.Tabs;
using CyteRel.Droid.Custom.ScrollListeners;
using CyteRel.Droid.Custom.Views;
using CyteRel.Droid.Views.Base;
using MvvmCross.Base;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace CyteRel.Droid.Fragments
{
    /// <summary>
    /// Feed tab: the posts in a list whose rows play their videos through ExoPlayer. Scrolling to the end loads the
    /// next page; the view model's play and pause requests reach the rows' players.
    /// </summary>
    [MvxTabLayoutPresentation(TabLayoutResourceId = Resource.Id.bottomtablayout, ViewPagerResourceId = Resource.Id.tabviewpager, Title = "Feed", ActivityHostViewModelType = typeof(TabViewModel), AddToBackStack = true)]
    [Register(nameof(FeedView))]
    public class FeedView : BaseFragment<FeedViewModel>
    {
        private MvxRecyclerView _recyclerView;

        protected override int LayoutResourceId => Resource.Layout.feedview;

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // The rows are ExoPlayer holders, so the adapter replaces the list's own; it takes over the layout's
            // template selector and items.
            _recyclerView = view.FindViewById<MvxRecyclerView>(Resource.Id.feed_list);
            _recyclerView.Adapter = new ExoPlayerAdapter((IMvxAndroidBindingContext)BindingContext);

            var loadMoreScrollListener = new LoadMoreScrollListener();
            loadMoreScrollListener.LoadMoreEvent += (s, e) => ViewModel.LoadMore();
            _recyclerView.AddOnScrollListener(loadMoreScrollListener);

            ViewModel.PlayVideoInteraction.Requested += OnPlayVideoRequested;
            ViewModel.PauseVideoInteraction.Requested += OnPauseVideoRequested;
        }

        public override void OnDestroyView()
        {
            ViewModel.PlayVideoInteraction.Requested -= OnPlayVideoRequested;
            ViewModel.PauseVideoInteraction.Requested -= OnPauseVideoRequested;
            base.OnDestroyView();
        }

        /// <summary>
        /// Pauses the player of every row the list shows.
        /// </summary>
        public void PauseVideos()
        {
            for (var i = 0; i < (_recyclerView?.ChildCount ?? 0); i++)
            {
                var holder = _recyclerView.GetChildViewHolder(_recyclerView.GetChildAt(i)) as ExoPlayerViewHolder;
                holder?.Pause();
            }
        }

        /// <summary>
        /// Reloads the feed from its first page.
        /// </summary>
        public void Refresh()
        {
            ViewModel.CommandReloadItems.Execute();
        }

        /// <summary>
        /// Plays the first row the list shows, once the rows for the new items stand.
        /// </summary>
        private void OnPlayVideoRequested(object sender, MvxValueEventArgs<PlayVideoInteraction> args)
        {
            Activity?.RunOnUiThread(() =>
            {
                if (_recyclerView?.ChildCount > 0)
                {
                    (_recyclerView.GetChildViewHolder(_recyclerView.GetChildAt(0)) as ExoPlayerViewHolder)?.Play();
                }
            });
        }

        private void OnPauseVideoRequested(object sender, MvxValueEventArgs<PauseVideoInteraction> args)
        {
            Activity?.RunOnUiThread(PauseVideos);
        }
    }
}
