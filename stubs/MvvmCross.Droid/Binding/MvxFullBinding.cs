// Stand-in for MvvmCross 7 (MvvmCross.Binding.Bindings and its parser): binding descriptions in the MvxBind form
// ("Target Path, Converter=Name, ConverterParameter=Value, Mode=TwoWay; ..."), source property paths that follow
// INotifyPropertyChanged along the way, and the binding that joins a path to a target binding both ways.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android;

namespace MvvmCross.Binding.Bindings
{
    public interface IMvxUpdateableBinding : IDisposable
    {
        object DataContext { get; set; }
    }

    public class MvxBindingDescription
    {
        public string TargetName { get; set; }

        /// <summary>
        /// Dotted property names from the data context; empty for the data context itself.
        /// </summary>
        public string SourcePath { get; set; }

        public string ConverterName { get; set; }

        public object ConverterParameter { get; set; }

        public MvxBindingMode Mode { get; set; }
    }

    /// <summary>
    /// Reads an MvxBind text: bindings separated by ';', each "Target SourcePath" followed by ", Key=Value" options
    /// (Converter, ConverterParameter, Mode). Values may be quoted with ' or "; unquoted ones are plain text.
    /// </summary>
    public static class MvxBindingDescriptionParser
    {
        /// <summary>
        /// Only the plain Swiss form is read here. Options other than Converter, ConverterParameter
        /// and Mode, such as FallbackValue, are only traced as unknown, while MvvmCross applies
        /// them and also parses Tibet expressions such as nested converter calls.
        /// </summary>
        public static IEnumerable<MvxBindingDescription> Parse(string text)
        {
            foreach (var part in Split(text ?? string.Empty, ';'))
            {
                var options = Split(part, ',');
                var head = options[0].Trim();
                if (head.Length == 0)
                {
                    continue;
                }
                var space = head.IndexOfAny(new[] { ' ', '\t', '\r', '\n' });
                var description = new MvxBindingDescription
                {
                    TargetName = space < 0 ? head : head.Substring(0, space),
                    SourcePath = space < 0 ? string.Empty : head.Substring(space).Trim()
                };
                if (description.SourcePath == ".")
                {
                    description.SourcePath = string.Empty;
                }
                foreach (var option in options.Skip(1))
                {
                    var equals = option.IndexOf('=');
                    var key = (equals < 0 ? option : option.Substring(0, equals)).Trim();
                    var value = equals < 0 ? null : Unquote(option.Substring(equals + 1).Trim());
                    switch (key.ToLowerInvariant())
                    {
                        case "converter":
                            description.ConverterName = value;
                            break;
                        case "converterparameter":
                            description.ConverterParameter = value;
                            break;
                        case "mode":
                            description.Mode = (MvxBindingMode)Enum.Parse(typeof(MvxBindingMode), value, true);
                            break;
                        default:
                            MvxBindingTrace.Warn("unknown option " + key + " in \"" + part.Trim() + "\"");
                            break;
                    }
                }
                yield return description;
            }
        }

        private static List<string> Split(string text, char separator)
        {
            var parts = new List<string>();
            var current = new StringBuilder();
            char quote = '\0';
            foreach (var c in text)
            {
                if (quote != '\0')
                {
                    quote = c == quote ? '\0' : quote;
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                }
                else if (c == separator)
                {
                    parts.Add(current.ToString());
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            parts.Add(current.ToString());
            return parts;
        }

        private static string Unquote(string value)
        {
            if (value.Length >= 2 && (value[0] == '\'' || value[0] == '"') && value[value.Length - 1] == value[0])
            {
                return value.Substring(1, value.Length - 2);
            }
            return value;
        }
    }

    /// <summary>
    /// Makes the bindings of one view from its MvxBind text and registers them in the binding context, which gives
    /// them its data context. A target name the view does not have is skipped with a trace line.
    /// </summary>
    public static class MvxBinder
    {
        public static void Bind(IMvxBindingContext context, object target, string bindingText)
        {
            var registry = Mvx.IoCProvider.Resolve<IMvxTargetBindingFactoryRegistry>();
            Mvx.IoCProvider.TryResolve<IMvxValueConverterLookup>(out var converters);
            foreach (var description in MvxBindingDescriptionParser.Parse(bindingText))
            {
                if (!registry.TryCreateBinding(target, description.TargetName, out var targetBinding))
                {
                    MvxBindingTrace.Warn("no target " + description.TargetName + " on " + target.GetType().Name);
                    continue;
                }
                IMvxValueConverter converter = null;
                if (description.ConverterName != null)
                {
                    converter = converters?.Find(description.ConverterName);
                    if (converter == null)
                    {
                        MvxBindingTrace.Warn("no value converter named " + description.ConverterName);
                    }
                }
                var binding = new MvxFullBinding(description, targetBinding, converter);
                context.RegisterBinding(target, binding);
                binding.DataContext = context.DataContext;
            }
        }
    }

    /// <summary>
    /// Source to target now and on each change along the path (the update runs on the UI thread); target to source
    /// in TwoWay and OneWayToSource modes. While the path cannot be read (a null on the way, no data context) the
    /// target gets its type's default value.
    /// </summary>
    public class MvxFullBinding : IMvxUpdateableBinding
    {
        private readonly MvxBindingDescription _description;
        private readonly IMvxValueConverter _converter;
        private readonly MvxSourcePath _source;
        private readonly bool _toTarget;
        private readonly bool _toSource;
        private readonly bool _once;
        private IMvxTargetBinding _target;
        private object _dataContext;
        private bool _updatingTarget;
        private bool _updatingSource;

        public MvxFullBinding(MvxBindingDescription description, IMvxTargetBinding target, IMvxValueConverter converter)
        {
            _description = description;
            _target = target;
            _converter = converter;
            var mode = description.Mode == MvxBindingMode.Default ? target.DefaultMode : description.Mode;
            _toTarget = mode != MvxBindingMode.OneWayToSource;
            _toSource = mode == MvxBindingMode.TwoWay || mode == MvxBindingMode.OneWayToSource;
            _once = mode == MvxBindingMode.OneTime;
            _source = new MvxSourcePath(description.SourcePath);
            if (_toTarget && !_once)
            {
                _source.Changed += OnSourceChanged;
            }
            if (_toSource)
            {
                target.ValueChanged += OnTargetValueChanged;
                target.SubscribeToEvents();
            }
        }

        public object DataContext
        {
            get => _dataContext;
            set
            {
                _dataContext = value;
                _source.SetRoot(value);
                UpdateTargetFromSource();
            }
        }

        public void Dispose()
        {
            _source.Changed -= OnSourceChanged;
            _source.Dispose();
            var target = _target;
            _target = null;
            if (target != null)
            {
                target.ValueChanged -= OnTargetValueChanged;
                target.Dispose();
            }
        }

        private void OnSourceChanged(object sender, EventArgs e)
        {
            if (!_updatingSource)
            {
                UpdateTargetFromSource();
            }
        }

        private void UpdateTargetFromSource()
        {
            if (!_toTarget)
            {
                return;
            }
            MvxAndroidMainThread.Run(() =>
            {
                var target = _target;
                if (target == null)
                {
                    return;
                }
                try
                {
                    var value = _source.TryGetValue(out var raw)
                        ? (_converter == null ? raw : _converter.Convert(raw, target.TargetType, _description.ConverterParameter, CultureInfo.CurrentUICulture))
                        : MvxBindingReflection.DefaultOf(target.TargetType);
                    _updatingTarget = true;
                    target.SetValue(value);
                }
                catch (Exception exception)
                {
                    MvxBindingTrace.Warn(_description.TargetName + " " + _description.SourcePath + " failed: " + exception.Message);
                }
                finally
                {
                    _updatingTarget = false;
                }
            });
        }

        private void OnTargetValueChanged(object sender, MvxTargetChangedEventArgs e)
        {
            if (_updatingTarget || _target == null)
            {
                return;
            }
            try
            {
                var value = _converter == null
                    ? e.Value
                    : _converter.ConvertBack(e.Value, _source.ValueType, _description.ConverterParameter, CultureInfo.CurrentUICulture);
                _updatingSource = true;
                _source.TrySetValue(value);
            }
            catch (Exception exception)
            {
                MvxBindingTrace.Warn(_description.TargetName + " back to " + _description.SourcePath + " failed: " + exception.Message);
            }
            finally
            {
                _updatingSource = false;
            }
        }
    }

    /// <summary>
    /// A dotted property path from a root object. Each object on the way that tells its property changes is
    /// listened to; a change of a property on the path (or of all, "") reads the path again and raises Changed.
    /// </summary>
    public sealed class MvxSourcePath : IDisposable
    {
        private readonly object _lock = new object();
        private readonly string[] _names;
        private readonly List<(INotifyPropertyChanged Source, PropertyChangedEventHandler Handler)> _subscriptions = new List<(INotifyPropertyChanged, PropertyChangedEventHandler)>();
        private object _root;
        private object _leafOwner;
        private PropertyInfo _leaf;
        private bool _available;
        private bool _traced;

        public MvxSourcePath(string path)
        {
            // Names are split only at dots, so an indexed step such as Items[0] is looked up as a
            // property of that whole name and is not found, while MvvmCross source paths also read
            // indexers.
            _names = string.IsNullOrWhiteSpace(path) ? new string[0] : path.Split('.').Select(n => n.Trim()).ToArray();
        }

        public event EventHandler Changed;

        public Type ValueType => _leaf?.PropertyType ?? typeof(object);

        public void SetRoot(object root)
        {
            lock (_lock)
            {
                _root = root;
                Walk();
            }
        }

        public bool TryGetValue(out object value)
        {
            PropertyInfo leaf;
            object owner;
            lock (_lock)
            {
                value = _root;
                if (!_available)
                {
                    return false;
                }
                leaf = _leaf;
                owner = _leafOwner;
            }
            if (leaf != null)
            {
                value = leaf.GetValue(owner);
            }
            return true;
        }

        public bool TrySetValue(object value)
        {
            PropertyInfo leaf;
            object owner;
            lock (_lock)
            {
                leaf = _available ? _leaf : null;
                owner = _leafOwner;
            }
            if (leaf == null || !leaf.CanWrite)
            {
                return false;
            }
            leaf.SetValue(owner, MvxBindingReflection.ConvertTo(value, leaf.PropertyType));
            return true;
        }

        public void Dispose()
        {
            lock (_lock)
            {
                _root = null;
                Walk();
            }
        }

        private void Walk()
        {
            foreach (var subscription in _subscriptions)
            {
                subscription.Source.PropertyChanged -= subscription.Handler;
            }
            _subscriptions.Clear();
            _available = false;
            _leaf = null;
            _leafOwner = null;

            var current = _root;
            if (_names.Length == 0)
            {
                _available = current != null;
                return;
            }
            for (var i = 0; i < _names.Length && current != null; i++)
            {
                var name = _names[i];
                if (current is INotifyPropertyChanged notifying)
                {
                    PropertyChangedEventHandler handler = (s, e) => OnPropertyChanged(name, e);
                    // The source holds this handler strongly until the path is walked again or
                    // disposed, while MvvmCross subscribes to property changes through weak
                    // subscriptions.
                    notifying.PropertyChanged += handler;
                    _subscriptions.Add((notifying, handler));
                }
                var property = MvxBindingReflection.FindProperty(current.GetType(), name);
                if (property == null)
                {
                    if (!_traced)
                    {
                        _traced = true;
                        MvxBindingTrace.Warn("source property " + name + " not found on " + current.GetType().Name);
                    }
                    return;
                }
                if (i == _names.Length - 1)
                {
                    _leafOwner = current;
                    _leaf = property;
                    _available = true;
                    return;
                }
                current = property.GetValue(current);
            }
        }

        private void OnPropertyChanged(string name, PropertyChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != name)
            {
                return;
            }
            lock (_lock)
            {
                if (_root == null)
                {
                    return;
                }
                Walk();
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public static class MvxBindingReflection
    {
        /// <summary>
        /// The public instance property of that name, the most derived one where a class hides its base's.
        /// </summary>
        public static PropertyInfo FindProperty(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var property = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length == 0)
                {
                    return property;
                }
            }
            return null;
        }

        public static object DefaultOf(Type type)
        {
            return type != null && type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
        }

        /// <summary>
        /// The value as the type asks: text for strings, enums by name or number, numbers and booleans by
        /// IConvertible (a value that does not convert gives the default).
        /// </summary>
        public static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value ?? DefaultOf(type);
            }
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string))
            {
                return value.ToString();
            }
            try
            {
                if (type.IsEnum)
                {
                    return value is string name ? Enum.Parse(type, name, true) : Enum.ToObject(type, value);
                }
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
                {
                    return System.Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
                }
            }
            catch (Exception exception) when (exception is FormatException || exception is ArgumentException || exception is OverflowException || exception is InvalidCastException)
            {
                return DefaultOf(type);
            }
            return value;
        }

        public static IEnumerable<Type> SafeTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }
    }

    /// <summary>
    /// Binding problems go to the MvvmCross log as warnings, as MvvmCross traces them.
    /// </summary>
    public static class MvxBindingTrace
    {
        public static void Warn(string message)
        {
            if (Mvx.IoCProvider.TryResolve<IMvxLogProvider>(out var logs))
            {
                logs.GetLogFor("MvxBind").Warn(message);
            }
        }
    }
}
