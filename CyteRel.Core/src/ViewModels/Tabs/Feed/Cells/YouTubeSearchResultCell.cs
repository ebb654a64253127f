/*
 * Row for one YouTube search result. It passes the result's title, channel, date and thumbnail URL
 * straight to bindings and opens the video in YouTube on command.
 */
using Segment.Model;
using CyteRel.Core.Authentication;
using CyteRel.Core.Constants;
using CyteRel.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using CyteRel.Core.ViewModels.Default;

namespace CyteRel.Core.ViewModels.Tabs.Feed.Cells
{
    public class YouTubeSearchResultCell : ICyteRelCell
    {
        public YouTubeSearchResult SearchResult { get; }

        public string LblVideoTitle => SearchResult.VideoTitle;

        public string LblVideoChannel => SearchResult.ChannelTitle;

        public string LblVideoDate => SearchResult.PublishedAt;
        
        public string VideoThumbnailUrl => SearchResult.ThumbnailURL;
        
        private MvxAsyncCommand _commandOpenAnswerInYouTube;
        /// <summary>
        /// Built on first read and cached; it returns without tracking anything when the result has
        /// no video id.
        /// </summary>
        public MvxAsyncCommand CommandOpenAnswerInYouTube => _commandOpenAnswerInYouTube ?? (_commandOpenAnswerInYouTube = new MvxAsyncCommand(async () =>
        {
            if (string.IsNullOrEmpty(SearchResult.VideoId))
            {
                return;
            }
            // Open_YouTube is tracked with the result's details before the open is awaited, so the
            // event is sent whether or not opening succeeds.
            var openYoutubeTraits = new Traits();
            openYoutubeTraits.Add(AnalyticsTags.OpenedYouTubeFrom, EYouTubeLocation.YOUTUBE_SEARCH_RESULT.GetDescription());
            openYoutubeTraits.Add(AnalyticsTags.VideoTitle, SearchResult.VideoTitle);
            openYoutubeTraits.Add(AnalyticsTags.VideoChannel, SearchResult.ChannelTitle);
            openYoutubeTraits.Add(AnalyticsTags.VideoPublishedAt, SearchResult.PublishedAt);
            openYoutubeTraits.Add(AnalyticsTags.VideoId, SearchResult.VideoId);
            AnalyticsHelper.TrackEvent(EAnalyticsEvent.Open_YouTube, openYoutubeTraits);
            await SearchResult.VideoId.OpenInYouTube();
        }));

        public YouTubeSearchResultCell(YouTubeSearchResult searchResult)
        {
            SearchResult = searchResult;
        }
    }
}
