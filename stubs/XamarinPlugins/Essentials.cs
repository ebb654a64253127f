// Stand-in for Xamarin.Essentials (the device's side of it): preferences in memory, the main thread runs the action at once, browser, launcher and e-mail record what was asked, permissions are granted.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        /// <summary>
        /// The action runs synchronously on whatever thread calls, unlike Xamarin.Essentials, which
        /// queues it to the UI thread when called from another thread.
        /// </summary>
        public static void BeginInvokeOnMainThread(Action action)
        {
            action();
        }
    }

    public static class Preferences
    {
        static readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public static string Get(string key, string defaultValue)
        {
            lock (_values)
            {
                return _values.TryGetValue(key, out var value) ? value : defaultValue;
            }
        }

        public static void Set(string key, string value)
        {
            lock (_values)
            {
                // A null value is stored and later read back as null, whereas Xamarin.Essentials
                // removes the key, so Get then returns the default.
                _values[key] = value;
            }
        }
    }

    public enum BrowserLaunchMode
    {
        SystemPreferred,
        External
    }

    public static class Browser
    {
        /// <summary>
        /// Every address the app asked the browser to open, in order.
        /// </summary>
        public static List<string> Opened { get; } = new List<string>();

        public static Task<bool> OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            lock (Opened)
            {
                Opened.Add(uri);
            }
            return Task.FromResult(true);
        }
    }

    public static class Launcher
    {
        /// <summary>
        /// Every address the app handed to another app, in order.
        /// </summary>
        public static List<string> Opened { get; } = new List<string>();

        /// <summary>
        /// The device has no apps installed beside this one: only web and mail addresses have a handler.
        /// </summary>
        public static Task<bool> CanOpenAsync(string uri)
        {
            var scheme = new Uri(uri).Scheme;
            return Task.FromResult(scheme == "http" || scheme == "https" || scheme == "mailto");
        }

        public static async Task OpenAsync(string uri)
        {
            if (!await CanOpenAsync(uri))
                throw new FeatureNotSupportedException($"No app on this device opens {uri}");
            lock (Opened)
            {
                Opened.Add(uri);
            }
        }
    }

    public class EmailMessage
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public List<string> To { get; set; } = new List<string>();
    }

    public static class Email
    {
        /// <summary>
        /// The messages the app opened in the mail composer, in order.
        /// </summary>
        public static List<EmailMessage> Composed { get; } = new List<EmailMessage>();

        public static Task ComposeAsync(EmailMessage message)
        {
            lock (Composed)
            {
                Composed.Add(message);
            }
            return Task.CompletedTask;
        }
    }

    public class FeatureNotSupportedException : NotSupportedException
    {
        public FeatureNotSupportedException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// These are fixed values, where Xamarin.Essentials reads the name, package and version from
    /// the installed app.
    /// </summary>
    public static class AppInfo
    {
        public static string Name => "CyteRel";
        public static string PackageName => "com.cyterel.app";
        public static string VersionString => "1.0";
        public static string BuildString => "1";
    }

    public static class VersionTracking
    {
        public static string CurrentVersion => AppInfo.VersionString;
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        readonly string _name;

        DevicePlatform(string name)
        {
            _name = name;
        }

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");
        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public bool Equals(DevicePlatform other) => _name == other._name;
        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);
        public override int GetHashCode() => _name?.GetHashCode() ?? 0;
        public override string ToString() => _name;

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);
        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }

    /// <summary>
    /// The app runs on the Android device stand-in.
    /// </summary>
    public static class DeviceInfo
    {
        public static string Manufacturer => "Stand-in";
        public static string Model => "Device";
        public static string Name => "Android device stand-in";
        public static string VersionString => "10";
        public static DevicePlatform Platform => DevicePlatform.Android;
    }

    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted,
        Restricted
    }

    public static class Permissions
    {
        public abstract class BasePermission
        {
        }

        public class Camera : BasePermission
        {
        }

        public class StorageRead : BasePermission
        {
        }

        public class StorageWrite : BasePermission
        {
        }

        /// <summary>
        /// Returns Granted without prompting, where Xamarin.Essentials asks the user and can answer
        /// Denied.
        /// </summary>
        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
            => Task.FromResult(PermissionStatus.Granted);
    }
}
