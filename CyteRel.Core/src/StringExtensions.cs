using MvvmCross;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
 
namespace CyteRel.Core
{
    /// <summary>
    /// String helpers for checking emptiness, splitting a display name, and opening links in the
    /// browser or a native app through Xamarin.Essentials.
    /// </summary>
    public static class StringExtensions
    {
        public static bool IsNotEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }
        
        /// <summary>
        /// Splits at each space into the first word and everything after it, rejoined with single
        /// spaces: "one two three" gives ("one", "two three"), and a single word gives an empty
        /// rest. A double space leaves an empty entry, so "a  b" gives ("a", " b").
        /// </summary>
        public static Tuple<string,string> SplitDisplayName(this string value)
        {
            List<string> result = value.Split(" ").ToList();
            string first = result.First();
            result.RemoveAt(0);
            string rest = string.Join(" ", result);
            
            return new Tuple<string,string>(first,rest);
        }
        
        /// <summary>
        /// Opens the given website url in the system preferred browser.
        /// </summary>
        /// <param name="url">String to open.</param>
        public static async Task OpenUrl(this string url)
        {
            await Browser.OpenAsync(url, BrowserLaunchMode.SystemPreferred);
        }
        
        /// <summary>
        /// If the required package(app) can be launched open it
        /// else open the fallback url
        /// </summary>
        public static async Task OpenUriWithFallback(this string uri, string url)
        {
            // Asks the platform whether any app handles the uri. If none does, the url is opened
            // in the system browser instead.
            var canLaunch = await Launcher.CanOpenAsync(uri);

            if (canLaunch)
                await Launcher.OpenAsync(uri);
            else
                await url.OpenUrl();
        }
        
        public static async Task OpenInYouTube(this string videoId)
        {
            // The app-scheme URI is tried first, with the watch-page web address as the fallback.
            var videoUri = $"youtube://{videoId}";
            var videoUrl = $"http://www.youtube.com/watch?v={videoId}";
            
            await videoUri.OpenUriWithFallback(videoUrl);
        }
    }
}
