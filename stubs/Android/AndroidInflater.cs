// Stand-in for Mono.Android (Android.Views.LayoutInflater, MenuInflater, InflateException and the attribute sets of
// Android.Util): layouts and menus are read from the app's resource XML files beside its assembly, and each element
// becomes the view class it names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    /// <summary>
    /// Makes views from the app's layout files. For each element the Factory2 (or Factory) has the first say, as
    /// MvvmCross's binding inflater uses it; else CreateView makes the class the tag names.
    /// </summary>
    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    public class LayoutInflater : Java.Lang.Object
    {
        private static readonly string[] _prefixes = { "android.widget.", "android.view.", "android.webkit." };

        protected LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public IFactory Factory { get; set; }

        public IFactory2 Factory2
        {
            get => Factory as IFactory2;
            set => Factory = value;
        }

        /// <summary>
        /// The inflater of the context's activity (its window's), else a new one for the context.
        /// </summary>
        public static LayoutInflater From(Context context)
        {
            for (var c = context; c != null; c = (c as ContextWrapper)?.BaseContext)
            {
                if (c is Android.App.Activity activity)
                {
                    return activity.LayoutInflater;
                }
            }
            return new LayoutInflater(context);
        }

        internal static LayoutInflater Create(Context context)
        {
            return new LayoutInflater(context);
        }

        /// <summary>
        /// A new inflater for the context, with this one's factories.
        /// </summary>
        public virtual LayoutInflater CloneInContext(Context newContext)
        {
            return new LayoutInflater(newContext) { Factory = Factory };
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        /// <summary>
        /// Builds the layout's views; attached to the root, the root is returned, else the layout's own root view.
        /// </summary>
        public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var element = ResourceFiles.Load("layout", resource);
            if (element.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                {
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                }
                InflateChildren(element, root);
                return root;
            }
            var view = CreateViewFromTag(root, element);
            if (view is ViewGroup group)
            {
                InflateChildren(element, group);
            }
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        /// <summary>
        /// Makes the view class a tag names, with the context and the attributes: a Java name (the class's Register
        /// name or its .NET full name, either case), a bare name of Android.Widget, Android.Views or Android.Webkit, the
        /// prefix put before it. In an AppCompat activity the framework widgets are their AppCompat versions.
        /// </summary>
        public View CreateView(string name, string prefix, IAttributeSet attrs)
        {
            var type = ViewTypes.Find((prefix ?? string.Empty) + name);
            if (type == null && !name.Contains('.'))
            {
                type = _prefixes.Select(p => ViewTypes.Find(p + name)).FirstOrDefault(t => t != null);
            }
            if (type == null)
            {
                throw new InflateException("Error inflating class " + name + ": no such view class");
            }
            if (ViewTypes.JavaName(type) is string javaName && javaName.StartsWith("android.widget.", StringComparison.Ordinal) && ViewTypes.IsAppCompat(Context))
            {
                type = ViewTypes.Find("androidx.appcompat.widget.AppCompat" + type.Name) ?? type;
            }
            try
            {
                var withAttributes = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
                if (withAttributes != null)
                {
                    return (View)withAttributes.Invoke(new object[] { Context, attrs });
                }
                return (View)Activator.CreateInstance(type, Context);
            }
            catch (TargetInvocationException e)
            {
                throw new InflateException("Error inflating class " + name + ": " + e.InnerException?.Message, e.InnerException);
            }
            catch (MissingMethodException e)
            {
                throw new InflateException("Error inflating class " + name + ": no (Context, IAttributeSet) constructor", e);
            }
        }

        protected virtual View OnCreateView(string name, IAttributeSet attrs)
        {
            return CreateView(name, null, attrs);
        }

        protected virtual View OnCreateView(View parent, string name, IAttributeSet attrs)
        {
            return OnCreateView(name, attrs);
        }

        private View CreateViewFromTag(View parent, XElement element)
        {
            var name = element.Name.LocalName;
            if (name == "view")
            {
                name = (string)element.Attribute("class");
            }
            var attrs = new LayoutAttributeSet(element);
            var view = Factory2 != null
                ? Factory2.OnCreateView(parent, name, Context, attrs)
                : Factory?.OnCreateView(name, Context, attrs);
            if (view == null)
            {
                view = name.Contains('.') ? CreateView(name, null, attrs) : OnCreateView(parent, name, attrs);
            }
            return view;
        }

        private void InflateChildren(XElement parent, ViewGroup group)
        {
            foreach (var child in parent.Elements())
            {
                switch (child.Name.LocalName)
                {
                    case "requestFocus":
                        break;
                    case "merge":
                        throw new InflateException("<merge /> must be the root element");
                    case "include":
                        Include(child, group);
                        break;
                    default:
                        var view = CreateViewFromTag(group, child);
                        if (view is ViewGroup childGroup)
                        {
                            InflateChildren(child, childGroup);
                        }
                        group.AddView(view);
                        break;
                }
            }
        }

        /// <summary>
        /// The included layout goes in place; the include's id and visibility win over its root's.
        /// </summary>
        private void Include(XElement include, ViewGroup parent)
        {
            var layout = Resources.App.ReferenceId((string)include.Attribute("layout"));
            if (layout == 0)
            {
                throw new InflateException("You must specify a valid layout reference in an <include />");
            }
            var element = ResourceFiles.Load("layout", layout);
            if (element.Name.LocalName == "merge")
            {
                InflateChildren(element, parent);
                return;
            }
            var view = CreateViewFromTag(parent, element);
            if (view is ViewGroup group)
            {
                InflateChildren(element, group);
            }
            var attrs = new LayoutAttributeSet(include);
            var id = attrs.GetAttributeValue(LayoutAttributeSet.AndroidNamespace, "id");
            if (id != null)
            {
                view.Id = Resources.App.ReferenceId(id);
            }
            var visibility = attrs.GetAttributeValue(LayoutAttributeSet.AndroidNamespace, "visibility");
            if (visibility != null)
            {
                view.Visibility = ViewAttributes.Visibility(visibility);
            }
            parent.AddView(view);
        }

        [Register("android/view/LayoutInflater$Factory")]
        public interface IFactory : IJavaObject
        {
            View OnCreateView(string name, Context context, IAttributeSet attrs);
        }

        [Register("android/view/LayoutInflater$Factory2")]
        public interface IFactory2 : IFactory
        {
            View OnCreateView(View parent, string name, Context context, IAttributeSet attrs);
        }
    }

    /// <summary>
    /// Fills a menu from a menu resource: each item's id, title and icon.
    /// </summary>
    [Register("android/view/MenuInflater", DoNotGenerateAcw = true)]
    public class MenuInflater : Java.Lang.Object
    {
        public MenuInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public virtual void Inflate(int menuRes, IMenu menu)
        {
            foreach (var element in ResourceFiles.Load("menu", menuRes).Descendants().Where(e => e.Name.LocalName == "item"))
            {
                var attrs = new LayoutAttributeSet(element);
                var id = Resources.App.ReferenceId(attrs.GetAttributeValue(LayoutAttributeSet.AndroidNamespace, "id"));
                var title = ViewAttributes.Text(attrs.GetAttributeValue(LayoutAttributeSet.AndroidNamespace, "title"));
                var item = menu.Add(0, id, menu.Size(), title);
                var icon = attrs.GetAttributeValue(LayoutAttributeSet.AndroidNamespace, "icon");
                if (icon != null)
                {
                    item.SetIcon(Resources.App.ReferenceId(icon));
                }
                if (attrs.GetAttributeValue(LayoutAttributeSet.AndroidNamespace, "visible") == "false")
                {
                    item.SetVisible(false);
                }
            }
        }
    }

    [Register("android/view/InflateException", DoNotGenerateAcw = true)]
    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message)
            : base(message)
        {
        }

        public InflateException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// The view classes of the loaded assemblies by Java name: their Register name, and their .NET full name, both
    /// lower-cased (layouts name the app's own views by their namespace in either case).
    /// </summary>
    internal static class ViewTypes
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, Type> _types = new Dictionary<string, Type>();
        private static readonly HashSet<Assembly> _scanned = new HashSet<Assembly>();

        internal static Type Find(string javaName)
        {
            var key = javaName.Replace('$', '.').ToLowerInvariant();
            lock (_lock)
            {
                if (!_types.TryGetValue(key, out var type))
                {
                    Scan();
                    _types.TryGetValue(key, out type);
                }
                return type;
            }
        }

        /// <summary>
        /// The type's own Register name in dotted form, or null.
        /// </summary>
        internal static string JavaName(Type type)
        {
            return type.GetCustomAttribute<RegisterAttribute>(false)?.Name.Replace('/', '.').Replace('$', '.');
        }

        /// <summary>
        /// Whether the context is (or wraps) an activity of AppCompat.
        /// </summary>
        internal static bool IsAppCompat(Context context)
        {
            for (var c = context; c != null; c = (c as ContextWrapper)?.BaseContext)
            {
                if (c is Android.App.Activity)
                {
                    for (var type = c.GetType(); type != null; type = type.BaseType)
                    {
                        if (JavaName(type) == "androidx.appcompat.app.AppCompatActivity")
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            return false;
        }

        private static void Scan()
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!_scanned.Add(assembly) || assembly.IsDynamic)
                {
                    continue;
                }
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (var type in types.Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract))
                {
                    var javaName = JavaName(type);
                    if (javaName != null)
                    {
                        _types[javaName.ToLowerInvariant()] = type;
                    }
                    var fullName = type.FullName.Replace('+', '.').ToLowerInvariant();
                    if (!_types.ContainsKey(fullName))
                    {
                        _types[fullName] = type;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The standard attributes' values, as the view constructors read them.
    /// </summary>
    internal static class ViewAttributes
    {
        internal static ViewStates Visibility(string value)
        {
            switch (value)
            {
                case "gone":
                    return ViewStates.Gone;
                case "invisible":
                    return ViewStates.Invisible;
                default:
                    return ViewStates.Visible;
            }
        }

        /// <summary>
        /// A string resource's value for "@string/name", else the text itself with its escapes read.
        /// </summary>
        internal static string Text(string value)
        {
            if (value == null)
            {
                return null;
            }
            if (value.StartsWith("@string/", StringComparison.Ordinal))
            {
                return Resources.App.GetString(Resources.App.ReferenceId(value));
            }
            return value.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"");
        }

        /// <summary>
        /// A drawable for "@drawable/name" (or mipmap), a colour for "@color/name" or "#rrggbb"; null for anything else.
        /// </summary>
        internal static Android.Graphics.Drawables.Drawable Drawable(string value)
        {
            var color = Color(value);
            if (color != null)
            {
                return new Android.Graphics.Drawables.ColorDrawable(color.Value);
            }
            var id = Resources.App.ReferenceId(value);
            return id != 0 ? new Android.Graphics.Drawables.Drawable(id) : null;
        }

        internal static Android.Graphics.Color? Color(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            if (value.StartsWith("#", StringComparison.Ordinal))
            {
                return new Android.Graphics.Color(Resources.ParseColor(value));
            }
            if (value.StartsWith("@color/", StringComparison.Ordinal) || value.StartsWith("@android:color/", StringComparison.Ordinal))
            {
                var id = Resources.App.ReferenceId(value);
                return id != 0 ? new Android.Graphics.Color(Resources.App.GetColor(id)) : (Android.Graphics.Color?)null;
            }
            return null;
        }
    }
}

namespace Android.Util
{
    /// <summary>
    /// One element's attributes as written in its file: name, namespace and raw value. Namespaces of the app's own
    /// attributes ("http://schemas.android.com/apk/res/" and a package) read as res-auto, as aapt makes them.
    /// </summary>
    internal sealed class LayoutAttributeSet : Java.Lang.Object, IAttributeSet
    {
        internal const string AndroidNamespace = "http://schemas.android.com/apk/res/android";
        internal const string AutoNamespace = "http://schemas.android.com/apk/res-auto";

        private readonly List<(string Namespace, string Name, string Value)> _attributes;

        internal LayoutAttributeSet(XElement element)
        {
            _attributes = element.Attributes()
                .Where(a => !a.IsNamespaceDeclaration)
                .Select(a => (Normalize(a.Name.NamespaceName), a.Name.LocalName, a.Value))
                .ToList();
        }

        public string GetAttributeValue(string namespaceUri, string name)
        {
            var ns = Normalize(namespaceUri);
            foreach (var attribute in _attributes)
            {
                if (attribute.Namespace == ns && attribute.Name == name)
                {
                    return attribute.Value;
                }
            }
            return null;
        }

        private static string Normalize(string namespaceUri)
        {
            if (string.IsNullOrEmpty(namespaceUri))
            {
                return string.Empty;
            }
            if (namespaceUri != AndroidNamespace && namespaceUri.StartsWith("http://schemas.android.com/apk/res/", StringComparison.Ordinal))
            {
                return AutoNamespace;
            }
            return namespaceUri;
        }
    }
}

namespace Android.Content.Res
{
    /// <summary>
    /// The app's resource files of a kind (layout, menu), read once each, found by the entry name of the id
    /// whatever its case.
    /// </summary>
    internal static class ResourceFiles
    {
        private static readonly Dictionary<int, XElement> _loaded = new Dictionary<int, XElement>();

        internal static XElement Load(string kind, int id)
        {
            lock (_loaded)
            {
                if (_loaded.TryGetValue(id, out var element))
                {
                    return element;
                }
                var name = Resources.App.GetResourceEntryName(id);
                var folder = System.IO.Path.Combine(Resources.App.ResourceDirectory ?? string.Empty, kind);
                var file = System.IO.Directory.Exists(folder)
                    ? System.IO.Directory.GetFiles(folder, "*.xml").FirstOrDefault(f => string.Equals(System.IO.Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase))
                    : null;
                if (file == null)
                {
                    throw new Resources.NotFoundException("No " + kind + " file " + name + ".xml in " + folder);
                }
                element = XDocument.Load(file).Root;
                _loaded[id] = element;
                return element;
            }
        }
    }
}
