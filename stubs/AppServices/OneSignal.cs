// Stand-in for the OneSignal Xamarin SDK: keeps the app id, settings and tags it is given; no pushes arrive.
using System.Collections.Generic;
using Com.OneSignal.Abstractions;

namespace Com.OneSignal.Abstractions
{
    public static class IOSSettings
    {
        public const string kOSSettingsKeyAutoPrompt = "kOSSettingsKeyAutoPrompt";
        public const string kOSSettingsKeyInAppLaunchURL = "kOSSettingsKeyInAppLaunchURL";
    }

    public enum OSInFocusDisplayOption
    {
        None,
        InAppAlert,
        Notification
    }
}

namespace Com.OneSignal
{
    public class OneSignal
    {
        public static OneSignal Current { get; } = new OneSignal();

        public string AppId { get; private set; }
        public Dictionary<string, bool> Settings { get; private set; }
        public OSInFocusDisplayOption InFocusDisplayOption { get; private set; }
        public bool IsInitialized { get; private set; }
        public bool IsRegisteredForPushNotifications { get; private set; }
        public Dictionary<string, string> Tags { get; } = new Dictionary<string, string>();

        public Builder StartInit(string appId) => new Builder(this, appId);

        public void RegisterForPushNotifications()
        {
            IsRegisteredForPushNotifications = true;
        }

        public void SendTags(IDictionary<string, string> tags)
        {
            lock (Tags)
            {
                foreach (var tag in tags)
                    Tags[tag.Key] = tag.Value;
            }
        }

        public class Builder
        {
            readonly OneSignal _owner;
            readonly string _appId;
            Dictionary<string, bool> _settings;
            OSInFocusDisplayOption _display;

            internal Builder(OneSignal owner, string appId)
            {
                _owner = owner;
                _appId = appId;
            }

            public Builder Settings(Dictionary<string, bool> settings)
            {
                _settings = settings;
                return this;
            }

            public Builder InFocusDisplaying(OSInFocusDisplayOption display)
            {
                _display = display;
                return this;
            }

            /// <summary>
            /// Registers nothing with the OneSignal service, unlike the SDK: it only copies what
            /// the builder was given onto the shared instance, so a skipped Settings call leaves
            /// Settings null and a skipped InFocusDisplaying leaves None.
            /// </summary>
            public void EndInit()
            {
                _owner.AppId = _appId;
                _owner.Settings = _settings;
                _owner.InFocusDisplayOption = _display;
                _owner.IsInitialized = true;
            }
        }
    }
}
