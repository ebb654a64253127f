using Plugin.FirebaseAuth;
using Segment;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Essentials;
using CyteRel.Core.Constants;
using Segment.Model;

namespace CyteRel.Core
{
    /// <summary>
    /// Helper class for Analytics.
    /// </summary>
    public static class AnalyticsHelper
    {
        /// <summary>
        /// Runs once, before any member is first used, so every tracking call afterwards finds a
        /// stored anonymous id.
        /// </summary>
        static AnalyticsHelper()
        {
            CreateAnonymousUserId();
        }

        public static int PostsViewedThisSession { get; set; } = 0;

        public static int ViewsCountedThisSession { get; set; } = 0;


        #region  Device Info
        public static double DeviceWidth { get; set; }
        public static double DeviceHeight { get; set; }
        public static double DeviceDensity { get; set; }

        #endregion

        /// <summary>
        /// Identify Current user with attributes
        /// Note: Arrays and nested dictionary(sub-dictionary) identifier traits
        /// are passed as simple objects. 
        /// It puts json data in string
        /// </summary>
        /// <param name="properties">sub traits in dictionary (optional)</param>
        // Trigger when a new user signs up for an account, or an anonymous visitor logs in for the first time. 
        //It links the two user identities and combines any traits or properties from both into a single record and create profile.
        public static void Identify(Traits properties)
        {
            // Unlike the tracking calls, this dereferences the current user without null checks,
            // so it must only run while someone is signed in; it sends both ids so the anonymous
            // history joins the user's record.
            Analytics.Client?.Identify(CrossFirebaseAuth.Current.Instance.CurrentUser.Uid, properties,
                new Segment.Model.Options()
                .SetAnonymousId(GetAnonymousUserId())
                .SetContext(GetTrackingContext()));
        }

        /// <summary>
        /// Record events performed by user with user-id or anonymous-user-id
        /// the actions their users perform.
        /// </summary>
        /// <param name="screenName"></param>
        public static void TrackScreen(EAnalyticsScreen screenName)
        {
            // Each link is null-conditional, so a missing auth plugin, instance or user all fall
            // through to the anonymous branch.
            var uid = CrossFirebaseAuth.Current?.Instance?.CurrentUser?.Uid;

            if (uid != null)
            {
                Analytics.Client?.Screen(uid, screenName.GetDescription(),
                    new Segment.Model.Options()
                    .SetContext(GetTrackingContext()));
            }
            else
            {
                // With no user id the anonymous id is the only identity on the call.
                Analytics.Client?.Screen(null, screenName.GetDescription(),
                    new Segment.Model.Options()
                    .SetAnonymousId(GetAnonymousUserId())
                    .SetContext(GetTrackingContext()));
            }
        }

        public static void TestMethod(EAnalyticsEvent eventName, Dictionary<string, object> properties = null)
        {

        }

        /// <summary>
        /// Record actions the user takes on your site,
        /// along with any properties that describe the event
        /// such as Free-trail Started, Order Completed
        /// </summary>
        /// <param name="eventName">event name such as Signup, Login</param>
        /// <param name="properties"> Note: Arrays and multiple nested properties
        /// are passed as simple objects</param>
        public static void TrackEvent(EAnalyticsEvent eventName, Dictionary<string, object> properties = null)
        {
            // Same fallback as TrackScreen: signed-in calls carry the uid, others carry the
            // anonymous id.
            var uid = CrossFirebaseAuth.Current?.Instance?.CurrentUser?.Uid;
            if (uid != null)
            {
                Analytics.Client?.Track(uid, eventName.GetDescription(), properties,
                    new Segment.Model.Options()
                    .SetContext(GetTrackingContext()));
            }
            else
            {
                Analytics.Client?.Track(null, eventName.GetDescription(), properties,
                    new Segment.Model.Options()
                    .SetAnonymousId(GetAnonymousUserId())
                    .SetContext(GetTrackingContext()));
            }
        }

        /// <summary>
        /// Function to reset anonymous id
        /// </summary>
        public static void ResetAnonymousUserId()
        {
            // Overwrites unconditionally, so later anonymous events no longer link to earlier
            // ones.
            Preferences.Set(AnalyticsTags.AnonymousUserId, Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Helper to create Anonymous ID
        /// </summary>
        private static void CreateAnonymousUserId()
        {
            // Only creates an id when none is stored, so the same anonymous id survives app
            // restarts.
            if (string.IsNullOrEmpty(GetAnonymousUserId()))
            {
                Preferences.Set(AnalyticsTags.AnonymousUserId, Guid.NewGuid().ToString());
            }
        }

        /// <summary>
        /// Helper to Get Anonymous ID
        /// </summary>
        /// <returns>Guid string</returns>
        private static string GetAnonymousUserId()
        {
            // Returns an empty string when nothing is stored, which CreateAnonymousUserId treats
            // as absent.
            return Preferences.Get(AnalyticsTags.AnonymousUserId, string.Empty);
        }

        /// <summary>
        /// Helper to get the tracking context
        /// Refer to below links for new playload formatting
        /// https://segment.com/docs/spec/app/#context
        /// https://segment.com/academy/collecting-data/top-common-problems-with-segment-event-tracking/#the-context-object
        /// </summary>
        /// <returns>Context object for event tracking</returns>
        private static Context GetTrackingContext()
        {
            // Built fresh on every call, so locale, timezone and screen values reflect the moment
            // of the event.
            var context = new Context();
            context.Add("app",
                new
                {
                    name = AppInfo.Name,
                    version = AppInfo.VersionString,
                    build = AppInfo.BuildString,
                    package = AppInfo.PackageName
                });

            context.Add("device",
                new
                {
                    manufacturer = DeviceInfo.Manufacturer,
                    model = DeviceInfo.Model,
                    name = DeviceInfo.Name,
                    type = DeviceInfo.Platform == DevicePlatform.iOS ? "iOS" : "Android",
                    version = DeviceInfo.VersionString
                });

            context.Add("locale", CultureInfo.CurrentUICulture.Name);

            context.Add("os", new
            {
                version = DeviceInfo.VersionString,
                name = DeviceInfo.Platform == DevicePlatform.iOS ? "iPhone OS" : "Android",
            });

            // These come from the static properties, so they stay 0 until the platform code sets
            // them.
            context.Add("screen", new { width = DeviceWidth, height = DeviceHeight, scale = DeviceDensity });

            context.Add("timezone", TimeZoneInfo.Local.Id);

            return context;
        }
    }
}
