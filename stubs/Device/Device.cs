// Stand-in for the Android device and its user: boots an app on the device stand-in (stubs/Android), shows its top
// screen as lines of text and plays the user's taps, typing, list rows, tabs, menu items, Back key and media picks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.Tabs;
using Plugin.Media;

namespace AndroidDevice
{
    /// <summary>
    /// One app running on the device. Every command runs on the device's UI thread, then waits until the app has
    /// settled (nothing ran on the UI thread for Quiet, at most Timeout), so its result is on the screen when the
    /// command returns. A command the screen does not allow (an unknown id, a view that is not shown) and a crash of
    /// the app are DeviceExceptions. One device runs at a time in a process.
    /// </summary>
    public sealed class Device : IDisposable
    {
        private readonly MainThread _main;
        private readonly Dictionary<ToastConfig, long> _toastsSeen = new Dictionary<ToastConfig, long>();
        private (int Browser, int Launcher, int Email) _handedOverFrom;
        private bool _shutDown;

        private Device(MainThread main, Application application)
        {
            _main = main;
            Application = application;
        }

        public Application Application { get; }

        /// <summary>
        /// How long the UI thread must stay idle for the app to count as settled.
        /// </summary>
        public TimeSpan Quiet { get; set; } = TimeSpan.FromMilliseconds(200);

        /// <summary>
        /// The longest a command waits for the app to settle.
        /// </summary>
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(10);

        /// <summary>
        /// The activity on top of the stack, or null when none is left.
        /// </summary>
        public Activity TopActivity
        {
            get
            {
                Activity top = null;
                _main.Invoke(() => top = Application.Stack.Top);
                return top;
            }
        }

        /// <summary>
        /// Starts the app of the assembly as Android does: its [Application] class, made with (IntPtr.Zero,
        /// DoNotTransfer), gets OnCreate on the UI thread, then the [Activity(MainLauncher = true)] activity starts.
        /// </summary>
        public static Device Boot(Assembly app)
        {
            var types = app.GetTypes();
            var applicationType = types.FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<ApplicationAttribute>() != null)
                ?? throw new DeviceException("No [Application] class in " + app.GetName().Name);
            var launcher = types.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                ?? throw new DeviceException("No [Activity(MainLauncher = true)] in " + app.GetName().Name);
            var main = MainThread.Restart();
            Application application = null;
            try
            {
                main.Invoke(() =>
                {
                    application = (Application)Activator.CreateInstance(applicationType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                        new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null);
                    application.OnCreate();
                    application.StartActivity(new Intent(application, launcher).AddFlags(ActivityFlags.NewTask));
                });
            }
            catch (Exception e)
            {
                main.Quit();
                throw new DeviceException("The app failed to start: " + Describe(e), Unwrap(e));
            }
            var device = new Device(main, application);
            device.Settle();
            return device;
        }

        /// <summary>
        /// The top screen, one line per view shown (see ScreenPrinter).
        /// </summary>
        public IReadOnlyList<string> Screen()
        {
            IReadOnlyList<string> lines = null;
            _main.Invoke(() => lines = ScreenPrinter.Print(TopActivity, Dialogs()));
            return lines.Concat(UserDialogLines()).Concat(HandedOverLines()).ToList();
        }

        /// <summary>
        /// Runs the action on the UI thread, as the system acts on an app from outside it, then waits for the app to
        /// settle; a test resets the app between its cases this way.
        /// </summary>
        public void Run(Action action)
        {
            Command(action);
        }

        /// <summary>
        /// The text of the view shown with that id (a text view's text, else null).
        /// </summary>
        public string Text(string id)
        {
            string text = null;
            _main.Invoke(() => text = (Find(id) as TextView)?.Text);
            return text;
        }

        /// <summary>
        /// A tap on the view: its click handlers run, or the nearest parent's that has some.
        /// </summary>
        public void Tap(string id)
        {
            Command(() => Click(Enabled(Find(id), id)));
        }

        /// <summary>
        /// The field's text becomes the text, as typing it does (its text watchers hear of it).
        /// </summary>
        public void Type(string id, string text)
        {
            Command(() =>
            {
                if (!(Enabled(Find(id), id) is TextView field))
                {
                    throw new DeviceException(id + " takes no text");
                }
                field.Text = text;
            });
        }

        /// <summary>
        /// Scrolls the list so its row n (from 0) is shown, then taps the view with the id inside that row, or the
        /// row itself.
        /// </summary>
        public void Item(string list, int n, string id = null)
        {
            Command(() =>
            {
                var recycler = List(list);
                var count = recycler.GetAdapter()?.ItemCount ?? 0;
                if (n < 0 || n >= count)
                {
                    throw new DeviceException(list + " has " + count + " rows; there is no row " + n);
                }
                recycler.ScrollToPosition(n);
            });
            Command(() =>
            {
                var row = List(list).FindViewHolderForAdapterPosition(n)?.ItemView
                    ?? throw new DeviceException("row " + n + " of " + list + " is not shown");
                var viewId = id == null ? View.NoId : IdOf(id);
                var target = id == null ? row : ScreenPrinter.Shown(row).FirstOrDefault(v => v.Id == viewId)
                    ?? throw new DeviceException("no " + id + " in row " + n + " of " + list);
                Click(Enabled(target, id ?? list));
            });
        }

        /// <summary>
        /// Selects the n-th tab (from 0) of the tab layout shown.
        /// </summary>
        public void Tab(int n)
        {
            Command(() =>
            {
                var tabs = ScreenPrinter.Shown(Window()).OfType<TabLayout>().FirstOrDefault()
                    ?? throw new DeviceException("no tabs on the screen");
                var tab = tabs.GetTabAt(n) ?? throw new DeviceException("there are " + tabs.TabCount + " tabs; there is no tab " + n);
                tab.Select();
            });
        }

        /// <summary>
        /// Chooses the options menu item with that id.
        /// </summary>
        public void Menu(string id)
        {
            Command(() =>
            {
                var activity = Top();
                if (Dialogs().Count > 0)
                {
                    throw new DeviceException("the menu is behind a dialog");
                }
                var item = activity.OptionsMenu?.FindItem(IdOf(id));
                if (item == null || !item.IsVisible)
                {
                    throw new DeviceException("no menu item " + id);
                }
                activity.OnOptionsItemSelected(item);
            });
        }

        /// <summary>
        /// The Back key: the top dialog has it first, then the activity.
        /// </summary>
        public void Back()
        {
            Command(() => Application.Stack.Back());
        }

        /// <summary>
        /// Answers the photo or video pick the app is waiting for (or its next one) with the file; null cancels it.
        /// </summary>
        public void Pick(string path)
        {
            if (path != null && !System.IO.File.Exists(path))
            {
                throw new DeviceException("no file " + path);
            }
            Command(() => CrossMedia.Current.Answer(path == null ? null : System.IO.Path.GetFullPath(path)));
        }

        /// <summary>
        /// Waits until the condition (read on the UI thread) holds, then for the app to settle; false when the
        /// timeout (default: Timeout) passes first.
        /// </summary>
        public bool WaitFor(Func<bool> condition, TimeSpan? timeout = null)
        {
            var deadline = DateTime.UtcNow + (timeout ?? Timeout);
            while (true)
            {
                var holds = false;
                _main.Invoke(() => holds = condition());
                if (holds)
                {
                    Settle();
                    return true;
                }
                if (DateTime.UtcNow >= deadline)
                {
                    return false;
                }
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Ends the app: every activity is destroyed, then the application's OnTerminate runs.
        /// </summary>
        public void Shutdown()
        {
            if (_shutDown)
            {
                return;
            }
            _shutDown = true;
            try
            {
                _main.Invoke(() => Application.Stack.Terminate());
                _main.WaitForIdle(Quiet, Timeout);
            }
            finally
            {
                _main.Quit();
            }
        }

        public void Dispose()
        {
            Shutdown();
        }

        private void Command(Action action)
        {
            if (_shutDown)
            {
                throw new DeviceException("the app has ended");
            }
            _handedOverFrom = (Xamarin.Essentials.Browser.Opened.Count, Xamarin.Essentials.Launcher.Opened.Count, Xamarin.Essentials.Email.Composed.Count);
            try
            {
                _main.Invoke(action);
            }
            catch (DeviceException)
            {
                throw;
            }
            catch (Exception e)
            {
                _main.WaitForIdle(Quiet, Timeout);
                _main.TakeCrashes();
                throw new DeviceException("The app crashed: " + Describe(e), Unwrap(e));
            }
            Settle();
        }

        private void Settle()
        {
            _main.WaitForIdle(Quiet, Timeout);
            var crashes = _main.TakeCrashes();
            if (crashes.Count > 0)
            {
                throw new DeviceException("The app crashed: " + string.Join("; ", crashes.Select(Describe)), Unwrap(crashes[0]));
            }
        }

        private Activity Top()
        {
            return TopActivity ?? throw new DeviceException("no activity is shown");
        }

        /// <summary>
        /// The dialogs shown over the top activity, bottom to top.
        /// </summary>
        private IReadOnlyList<Dialog> Dialogs()
        {
            var top = TopActivity;
            return Application.Stack.Dialogs.Where(d => d.OwnerActivity == top || d.OwnerActivity == null).ToList();
        }

        /// <summary>
        /// What takes taps: the top dialog's content, else the top activity's.
        /// </summary>
        private View Window()
        {
            var activity = Top();
            var dialog = Dialogs().LastOrDefault();
            return dialog != null ? dialog.ContentView : activity.ContentView;
        }

        private View Find(string idName)
        {
            var id = IdOf(idName);
            var window = Window();
            var view = ScreenPrinter.Shown(window).FirstOrDefault(v => v.Id == id);
            if (view != null)
            {
                return view;
            }
            if (window?.FindViewById(id) != null)
            {
                throw new DeviceException(idName + " is not visible");
            }
            if (window != Top().ContentView && Top().ContentView?.FindViewById(id) != null)
            {
                throw new DeviceException(idName + " is behind a dialog");
            }
            throw new DeviceException("no " + idName + " on the screen");
        }

        private RecyclerView List(string idName)
        {
            return Find(idName) as RecyclerView ?? throw new DeviceException(idName + " is not a list");
        }

        private static View Enabled(View view, string idName)
        {
            if (!view.Enabled)
            {
                throw new DeviceException(idName + " is disabled");
            }
            return view;
        }

        private static int IdOf(string idName)
        {
            var id = Resources.App.GetIdentifier(idName, "id", null);
            return id != 0 ? id : throw new DeviceException("unknown id " + idName);
        }

        private static void Click(View view)
        {
            for (var target = view; target != null; target = target.Parent)
            {
                if (target is CompoundButton)
                {
                    target.PerformClick();
                    return;
                }
                if (target.PerformClick())
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Acr's kept dialogs (what no activity showed): the loading indicator while it shows, toasts for their
        /// duration from when the device first saw them, and the dialogs waiting for an answer.
        /// </summary>
        private IEnumerable<string> UserDialogLines()
        {
            if (!(UserDialogs.Instance is UserDialogsImpl dialogs))
            {
                yield break;
            }
            if (dialogs.IsLoading)
            {
                yield return "loading " + ScreenPrinter.Quote(dialogs.LoadingTitle ?? string.Empty);
            }
            var now = System.Environment.TickCount64;
            foreach (var shown in dialogs.Shown)
            {
                if (shown is ToastConfig toast)
                {
                    if (!_toastsSeen.TryGetValue(toast, out var seen))
                    {
                        _toastsSeen[toast] = seen = now;
                    }
                    if (now - seen < toast.Duration.TotalMilliseconds)
                    {
                        yield return "toast " + ScreenPrinter.Quote(toast.Message ?? string.Empty);
                    }
                }
                else
                {
                    var kind = shown.GetType().Name.Replace("Config", string.Empty).ToLowerInvariant();
                    var title = shown.GetType().GetProperty("Title")?.GetValue(shown) as string;
                    var message = shown.GetType().GetProperty("Message")?.GetValue(shown) as string;
                    yield return "pending " + kind + " " + ScreenPrinter.Quote(title ?? string.Empty) + " " + ScreenPrinter.Quote(message ?? string.Empty);
                }
            }
        }

        /// <summary>
        /// What the app handed to other apps during the last command: addresses opened in the browser or another app,
        /// and messages opened in the mail composer.
        /// </summary>
        private IEnumerable<string> HandedOverLines()
        {
            var browser = Xamarin.Essentials.Browser.Opened.Skip(_handedOverFrom.Browser).Select(x => "browser " + x);
            var launcher = Xamarin.Essentials.Launcher.Opened.Skip(_handedOverFrom.Launcher).Select(x => "app " + x);
            var email = Xamarin.Essentials.Email.Composed.Skip(_handedOverFrom.Email)
                .Select(x => "email to " + string.Join(", ", x.To) + " subject " + ScreenPrinter.Quote(x.Subject ?? string.Empty));
            return browser.Concat(launcher).Concat(email).ToList();
        }

        private static Exception Unwrap(Exception e)
        {
            while ((e is TargetInvocationException || e is AggregateException) && e.InnerException != null)
            {
                e = e.InnerException;
            }
            return e;
        }

        private static string Describe(Exception e)
        {
            e = Unwrap(e);
            var at = e.StackTrace?.Split('\n').FirstOrDefault()?.Trim();
            return e.GetType().Name + ": " + e.Message + (at != null ? " (" + at + ")" : string.Empty);
        }
    }

    /// <summary>
    /// What the device cannot do for the user (an unknown id, a view that is not shown ...), or a crash of the app
    /// (the inner exception).
    /// </summary>
    public class DeviceException : Exception
    {
        public DeviceException(string message)
            : base(message)
        {
        }

        public DeviceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
