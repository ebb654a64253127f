// Stand-in for Mono.Android (Android.Content, Android.Content.PM, Android.Content.Res): contexts, intents, dialog
// interfaces and the app's resources on the device stand-in.
using System;
using System.Collections.Generic;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual Context ApplicationContext => this;

        public virtual Res.Resources Resources => Res.Resources.App;

        public virtual string PackageName => Res.Resources.App.PackageName;

        public Drawable GetDrawable(int id)
        {
            return Resources.GetDrawable(id);
        }

        /// <summary>
        /// The app's own folder of that kind on the device's shared storage; made when missing, as Android does.
        /// </summary>
        public Java.IO.File GetExternalFilesDir(string type)
        {
            var path = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, "Android", "data", PackageName, "files");
            var directory = new Java.IO.File(type == null ? path : System.IO.Path.Combine(path, type));
            directory.Mkdirs();
            return directory;
        }

        /// <summary>
        /// Hands the intent to the device's activity manager (filled in with the device's activity stack).
        /// </summary>
        public virtual void StartActivity(Intent intent)
        {
            ApplicationContext.StartActivity(intent);
        }
    }

    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public class ContextWrapper : Context
    {
        public ContextWrapper()
        {
        }

        public ContextWrapper(Context baseContext)
        {
            BaseContext = baseContext;
        }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Context BaseContext { get; protected set; }

        public override Context ApplicationContext => BaseContext?.ApplicationContext ?? this;
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x00008000,
        ClearTop = 0x04000000,
        NewTask = 0x10000000
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        private readonly Dictionary<string, string> _extras = new Dictionary<string, string>();

        public Intent(Context packageContext, Type type)
        {
            Context = packageContext;
            ComponentType = type;
        }

        public Context Context { get; }

        /// <summary>
        /// The activity class the intent starts.
        /// </summary>
        public Type ComponentType { get; }

        public ActivityFlags Flags { get; private set; }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            _extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name)
        {
            return _extras.TryGetValue(name, out var value) ? value : null;
        }
    }

    [Register("android/content/DialogInterface")]
    public interface IDialogInterface : IJavaObject
    {
        void Cancel();

        void Dismiss();
    }

    public class DialogKeyEventArgs : EventArgs
    {
        public DialogKeyEventArgs(IDialogInterface dialog, Keycode keyCode)
        {
            Dialog = dialog;
            KeyCode = keyCode;
        }

        public IDialogInterface Dialog { get; }

        public Keycode KeyCode { get; }

        public bool Handled { get; set; }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1
    }
}

namespace Android.Content.Res
{
    /// <summary>
    /// The app's resources: colours by id, drawables made from their ids. The device fills the table from the
    /// app's resource files.
    /// </summary>
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public class Resources : Java.Lang.Object
    {
        private readonly Dictionary<int, int> _colors = new Dictionary<int, int>();

        public static Resources App { get; } = new Resources();

        public string PackageName { get; set; } = "com.cyterel.app";

        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920 };

        public void PutColor(int id, int argb)
        {
            _colors[id] = argb;
        }

        /// <summary>
        /// An id the table does not hold is a NotFoundException, as in Android.
        /// </summary>
        public int GetColor(int id)
        {
            if (!_colors.TryGetValue(id, out var argb))
            {
                throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            }
            return argb;
        }

        public Drawable GetDrawable(int id)
        {
            return new Drawable(id);
        }

        [Register("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string name)
                : base(name)
            {
            }
        }
    }
}
