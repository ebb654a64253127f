/*
 * Hosts a bottom tab bar over a ViewPager whose pages follow TabViewModel.Tabs. OnCreate registers
 * the activity as page listener, then awaits the view model's initial view models before it labels
 * each tab and shows the bar. OnPageSelected records current and previous positions, hides the bar
 * on the record tab, logs a screen view and pauses feed videos on any other tab. Menu actions go
 * to the feed or notifications fragment by current position, and fragments are found by exact type
 * among the support fragment manager's fragments.
 */
using Acr.UserDialogs;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using CyteRel.Core;
using CyteRel.Core.Constants;
using CyteRel.Core.ViewModels.Tabs;
using CyteRel.Droid.Fragments;
using CyteRel.Droid.Utils;
using CyteRel.Droid.Views.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Plugin.Color.Platforms.Android;
using System.Linq;
using System.Threading.Tasks;
using static Android.Views.ViewGroup;
using Color = Android.Graphics.Color;

namespace CyteRel.Droid
{
    [MvxActivityPresentation]
    [Android.App.Activity(Label = "@string/app_name_production", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class TabView : BaseView<TabViewModel>, ViewPager.IOnPageChangeListener
    {
        /// <summary>
        /// One-step history for GoToPreviousTab; both position fields start at 0 and change only in
        /// OnPageSelected.
        /// </summary>
        private int _previousTabPosition;
        private int _tabPosition;
        private TabLayout _tabLayout;
        private ViewPager _viewPager;

        protected override int LayoutResourceId => Resource.Layout.TabView;

        /// <summary>
        /// Async void: base.OnCreate must run first so the layout views exist, and the loader stays
        /// visible until SetupTabBar has finished.
        /// </summary>
        protected async override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            _viewPager = FindViewById<ViewPager>(Resource.Id.tabviewpager);
            // Keeps up to five pages on each side of the current one alive, so fragments for other
            // tabs stay loaded and FindFragmentByType can still find them.
            _viewPager.OffscreenPageLimit = 5;
            _viewPager.AddOnPageChangeListener(this);

            await SetupTabBar();
            var loader = FindViewById<Android.Widget.ProgressBar>(Resource.Id.indeterminateProgressBar);
            
            if (loader != null)
            {
                loader.Visibility = Android.Views.ViewStates.Gone;
            }
        }

        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.tab_menu, menu);
            return true;
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            // Routes by page index, not by tab kind: index 0 gets feed actions, index 1 gets
            // notification actions, and any other index does nothing, yet the item is still
            // reported handled.
            switch (_tabPosition)
            {
                case 0:
                    ExecuteFeedAction(item);
                    break;
                case 1:
                    ExecuteNotificationAction(item.ItemId);
                    break;
            }

            return true;
        }

        public void OnPageScrollStateChanged(int state) { }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels) { }

        public void OnPageSelected(int position)
        {
            // The listener is added before SetupTabBar assigns _tabLayout, so selections before
            // then are ignored and leave both position fields unchanged.
            if (_tabLayout == null)
            {
                return;
            }

            _previousTabPosition = _tabPosition;
            _tabPosition = position;

            // Guards against a position past the view model's tab list; such a page updates the
            // positions but gets no visibility change, tracking or pausing.
            if (ViewModel.Tabs.Count > position)
            {
                // The record tab is full screen, so the tab bar is hidden there and shown again on
                // any other tab.
                if (ViewModel.Tabs[position] == ETabs.RECORD)
                {
                    RunOnUiThread(() =>
                    {
                        _tabLayout.Visibility = Android.Views.ViewStates.Gone;
                    });
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        _tabLayout.Visibility = Android.Views.ViewStates.Visible;
                    });
                }

                switch (ViewModel.Tabs[position])
                {
                    case ETabs.FEED:
                        AnalyticsHelper.TrackScreen(EAnalyticsScreen.Feed);
                        break;

                    case ETabs.NOTIFICATIONS:
                        AnalyticsHelper.TrackScreen(EAnalyticsScreen.Notifications);
                        break;

                    case ETabs.RECORD:
                        AnalyticsHelper.TrackScreen(EAnalyticsScreen.Record);
                        break;

                    case ETabs.PROFILE:
                        AnalyticsHelper.TrackScreen(EAnalyticsScreen.Profile);
                        break;

                    case ETabs.SETTINGS:
                        AnalyticsHelper.TrackScreen(EAnalyticsScreen.Settings);
                        break;
                }

                // Leaving the feed for any other tab pauses its videos so they don't keep playing
                // off screen.
                if (ViewModel.Tabs[position] != ETabs.FEED)
                {
                    this.FindFragmentByType<FeedView>().PauseVideos();
                }
            }
        }

        /// <summary>
        /// Example: on tab 1 the user picks tab 2, so previous is 1 and current is 2; this call
        /// selects 1, and OnPageSelected then sets previous to 2 and current to 1, so a second call
        /// returns to 2.
        /// </summary>
        public void GoToPreviousTab()
        {
            _viewPager.SetCurrentItem(_previousTabPosition, true);
        }

        private async Task SetupTabBar()
        {
            _tabLayout = FindViewById<TabLayout>(Resource.Id.bottomtablayout);
            _tabLayout.SetBackgroundColor(Colors.TabBar.ToNativeColor());

            // Tabs are labeled only after the initial view models are shown, so UpdateTabs can
            // pair the layout tab at index i with ViewModel.Tabs[i].
            await ViewModel.ShowInitialViewModels();

            UpdateTabs();

            RunOnUiThread(() =>
            {
                _tabLayout.Visibility = Android.Views.ViewStates.Visible;
            });
        }

        private void UpdateTabs()
        {
            // Gives each layout tab a fresh custom view with a title and icon chosen by its tab
            // kind; an unknown kind returns at once, leaving that tab and every later one with its
            // default view.
            for (int i = 0; i < _tabLayout.TabCount; i++)
            {
                var tab = _tabLayout.GetTabAt(i);
                var customTab = LayoutInflater.Inflate(Resource.Layout.CustomBottomTabItem, null);
                var title = customTab.FindViewById<Android.Widget.TextView>(Resource.Id.customBottomTabItem_title);
                var customTabIcon = customTab.FindViewById<Android.Widget.ImageView>(Resource.Id.customBottomTabItem_icon);

                if (ViewModel.Tabs.Count > i)
                {
                    switch (ViewModel.Tabs[i])
                    {
                        case ETabs.FEED:
                            title.Text = "Feed";
                            customTabIcon.SetImageResource(Resource.Drawable.feed_tab_icon);
                            break;

                        case ETabs.NOTIFICATIONS:
                            title.Text = "Notifications";
                            customTabIcon.SetImageResource(Resource.Drawable.notification_icon);
                            break;

                        case ETabs.RECORD:
                            title.Text = "Record";
                            // The record icon alone gets a fixed color filter, which sets it apart
                            // from the other tab icons.
                            Color recordColor = new Color(255, 15, 43);
                            customTabIcon.SetImageResource(Resource.Drawable.add_post);
                            customTabIcon.SetColorFilter(recordColor);
                            break;

                        case ETabs.PROFILE:
                            title.Text = "Profile";
                            customTabIcon.SetImageResource(Resource.Drawable.profile_tab_icon);
                            break;

                        case ETabs.SETTINGS:
                            title.Text = "Settings";
                            customTabIcon.SetImageResource(Resource.Drawable.tab_bar_settings_button_icon);
                            break;

                        default:
                            return;
                    }
                }
                else
                {
                    // A layout tab with no matching entry in ViewModel.Tabs is removed from the
                    // bar.
                    _tabLayout.RemoveTabAt(i);
                }

                tab.SetCustomView(customTab);
            }
        }

        private T FindFragmentByType<T>() where T : MvvmCross.Platforms.Android.Views.Fragments.MvxFragment
        {
            // Matches the exact runtime type, so subclasses of T are not found; with no match
            // FirstOrDefault gives null, and casting null to T returns null.
            return (T)SupportFragmentManager.Fragments.FirstOrDefault(x => x.GetType() == typeof(T));
        }

        private void ExecuteFeedAction(Android.Views.IMenuItem menuItem)
        {
            var feedView = FindFragmentByType<FeedView>();

            switch (menuItem.ItemId)
            {
                case Resource.Id.action_refresh:
                    feedView.Refresh();
                    break;

                case Resource.Id.action_mute:
                    // The flag is flipped first so that ToggleSoundOnVideos and the icon below
                    // both reflect the new state.
                    FeedVideoManager.Current.IsMuted = !FeedVideoManager.Current.IsMuted;
                    FeedVideoManager.Current.ToggleSoundOnVideos();

                    if (FeedVideoManager.Current.IsMuted)
                    {
                        menuItem.SetIcon(Resource.Drawable.mute_no_audio);
                    }
                    else
                    {
                        menuItem.SetIcon(Resource.Drawable.mute_with_audio);
                    }
                    break;
            }
        }

        private void ExecuteNotificationAction(int menuItemId)
        {
            var notificationsView = FindFragmentByType<NotificationsView>();

            switch (menuItemId)
            {
                case Resource.Id.action_refresh:
                    notificationsView.Refresh();
                    break;
            }
        }
    }
}
