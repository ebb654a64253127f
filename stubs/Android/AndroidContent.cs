// Stand-in for Mono.Android (Android.Content, Android.Content.PM, Android.Content.Res): contexts, intents, dialog
// interfaces and the app's resources on the device stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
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
            var application = ApplicationContext;
            if (application == this)
            {
                throw new Java.Lang.IllegalStateException("No application to start " + intent.ComponentType?.Name + " in.");
            }
            application.StartActivity(intent);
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

        public ActivityFlags Flags { get; set; }

        /// <summary>
        /// The extras put in, or null when there are none.
        /// </summary>
        public Android.OS.Bundle Extras { get; private set; }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            (Extras ?? (Extras = new Android.OS.Bundle())).PutString(name, value);
            return this;
        }

        public string GetStringExtra(string name)
        {
            return Extras?.GetString(name);
        }
    }

    [Register("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException(string name)
            : base(name)
        {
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
    /// The app's resources: the ids of its generated Resource class (the assembly marked with ResourceDesignerAttribute)
    /// and the values under Resources/ beside that assembly (colours and strings of values/*.xml).
    /// </summary>
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public class Resources : Java.Lang.Object
    {
        private readonly object _lock = new object();
        private Dictionary<int, (string Type, string Name)> _entries;
        private Dictionary<string, string> _values;

        public static Resources App { get; } = new Resources();

        public string PackageName { get; set; } = "com.cyterel.app";

        /// <summary>
        /// A fixed 1080 by 1920 screen, whatever the device; Android reports the real display's
        /// size.
        /// </summary>
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920 };

        /// <summary>
        /// The folder of the app's resource files (layout/, values/ ...), or null when no app assembly is loaded.
        /// </summary>
        public string ResourceDirectory { get; private set; }

        /// <summary>
        /// The resource's name as the Resource class writes it, e.g. "TabView" for a layout.
        /// </summary>
        public string GetResourceEntryName(int resid)
        {
            return Entry(resid).Name;
        }

        /// <summary>
        /// The id of a named resource of a kind (case-insensitive, as the lower-cased files are), or 0.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            // defPackage is ignored, and a qualified name such as "pkg:type/name" with a null
            // defType gives 0, where Android resolves it.
            Load();
            foreach (var entry in _entries)
            {
                if (entry.Value.Type == defType && string.Equals(entry.Value.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return entry.Key;
                }
            }
            return 0;
        }

        public int GetColor(int id)
        {
            // Only a literal hex value parses; a value that refers to another resource
            // ("@color/...") throws FormatException here, where Android follows the reference.
            return ParseColor(Value(id, "color"));
        }

        /// <summary>
        /// "#rgb", "#argb", "#rrggbb" or "#aarrggbb" as an ARGB int.
        /// </summary>
        internal static int ParseColor(string text)
        {
            var digits = text.TrimStart('#');
            if (digits.Length <= 4)
            {
                digits = string.Concat(digits.Select(c => new string(c, 2)));
            }
            var argb = Convert.ToUInt32(digits, 16);
            return digits.Length <= 6 ? unchecked((int)(0xff000000u | argb)) : unchecked((int)argb);
        }

        /// <summary>
        /// The id that a reference such as "@+id/name", "@id/name" or "@drawable/name" names; 0 for anything else
        /// (Android's own resources included).
        /// </summary>
        internal int ReferenceId(string reference)
        {
            if (reference == null || !reference.StartsWith("@", StringComparison.Ordinal) || reference.StartsWith("@android:", StringComparison.Ordinal))
            {
                return 0;
            }
            var slash = reference.IndexOf('/');
            if (slash < 0)
            {
                return 0;
            }
            var type = reference.Substring(1, slash - 1).TrimStart('+');
            return GetIdentifier(reference.Substring(slash + 1), type, null);
        }

        public string GetString(int id)
        {
            // The text comes back trimmed but otherwise raw; Android's handling of escapes such as
            // \n and \', of quotes and of inner whitespace is not done.
            return Value(id, "string");
        }

        /// <summary>
        /// A drawable that remembers its resource (a colour resource gives its colour); an unknown id is a
        /// NotFoundException, as in Android.
        /// </summary>
        public Drawable GetDrawable(int id)
        {
            return Entry(id).Type == "color" ? new Android.Graphics.Drawables.ColorDrawable(new Android.Graphics.Color(GetColor(id))) : new Drawable(id);
        }

        private (string Type, string Name) Entry(int id)
        {
            Load();
            if (!_entries.TryGetValue(id, out var entry))
            {
                throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            }
            return entry;
        }

        private string Value(int id, string type)
        {
            var entry = Entry(id);
            if (entry.Type != type || !_values.TryGetValue(type + "/" + entry.Name, out var value))
            {
                throw new NotFoundException("Resource ID #0x" + id.ToString("x") + " is not a " + type);
            }
            return value;
        }

        private void Load()
        {
            lock (_lock)
            {
                if (_entries != null && ResourceDirectory != null)
                {
                    return;
                }
                _entries = new Dictionary<int, (string, string)>();
                _values = new Dictionary<string, string>();
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    foreach (var designer in assembly.GetCustomAttributes(typeof(Android.Runtime.ResourceDesignerAttribute), false))
                    {
                        var attribute = (Android.Runtime.ResourceDesignerAttribute)designer;
                        var resource = attribute.IsApplication ? assembly.GetType(attribute.FullName) : null;
                        if (resource != null)
                        {
                            LoadIds(resource);
                            LoadValues(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(assembly.Location), "Resources"));
                        }
                    }
                }
            }
        }

        private void LoadIds(Type resource)
        {
            foreach (var kind in resource.GetNestedTypes())
            {
                var type = TypeNames.TryGetValue(kind.Name, out var name) ? name : kind.Name.ToLowerInvariant();
                foreach (var field in kind.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
                {
                    if (field.IsLiteral && field.FieldType == typeof(int))
                    {
                        _entries[(int)field.GetRawConstantValue()] = (type, field.Name);
                    }
                }
            }
        }

        private void LoadValues(string directory)
        {
            ResourceDirectory = directory;
            var values = System.IO.Path.Combine(directory, "values");
            if (!System.IO.Directory.Exists(values))
            {
                return;
            }
            foreach (var file in System.IO.Directory.GetFiles(values, "*.xml"))
            {
                foreach (var element in System.Xml.Linq.XDocument.Load(file).Root.Elements())
                {
                    var name = (string)element.Attribute("name");
                    if (name != null && (element.Name.LocalName == "color" || element.Name.LocalName == "string"))
                    {
                        _values[element.Name.LocalName + "/" + name] = element.Value.Trim();
                    }
                }
            }
        }

        private static readonly Dictionary<string, string> TypeNames = new Dictionary<string, string>
        {
            { "Attribute", "attr" },
            { "Dimension", "dimen" },
            { "Animation", "anim" },
            { "Boolean", "bool" }
        };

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
