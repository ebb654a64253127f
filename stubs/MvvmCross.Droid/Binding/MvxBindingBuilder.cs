// Stand-in for MvvmCross 7 (MvvmCross.Binding): the binding builder, target bindings and their factory registry,
// value converters by name, and binding contexts that hold a view's data context and its bindings.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Converters;

namespace MvvmCross.Binding
{
    public enum MvxBindingMode
    {
        Default,
        TwoWay,
        OneWay,
        OneTime,
        OneWayToSource
    }

    /// <summary>
    /// Run once by the setup: fills the target binding registry and the value converters and registers them in the
    /// container.
    /// </summary>
    public class MvxBindingBuilder
    {
        /// <summary>
        /// Only the target binding registry and the value converter registry are made and
        /// registered here, while MvvmCross also registers its binding description parser, binder
        /// and source binding factory in this step.
        /// </summary>
        public virtual void DoRegistration()
        {
            var registry = new MvxTargetBindingFactoryRegistry();
            FillTargetFactories(registry);
            Mvx.IoCProvider.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(registry);

            var converters = new MvxValueConverterRegistry();
            FillValueConverters(converters);
            Mvx.IoCProvider.RegisterSingleton<IMvxValueConverterRegistry>(converters);
            Mvx.IoCProvider.RegisterSingleton<IMvxValueConverterLookup>(converters);
        }

        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
        }

        protected virtual void FillValueConverters(IMvxValueConverterRegistry registry)
        {
        }
    }
}

namespace MvvmCross.Converters
{
    public interface IMvxValueConverterLookup
    {
        IMvxValueConverter Find(string converterName);
    }

    public interface IMvxValueConverterRegistry
    {
        void AddOrOverwrite(string name, IMvxValueConverter converter);
    }

    /// <summary>
    /// Converters by name. Filling from assemblies registers every concrete converter class under its name without
    /// the "ValueConverter" or "Converter" suffix (BoolToVisibilityConverter is "BoolToVisibility").
    /// </summary>
    public class MvxValueConverterRegistry : IMvxValueConverterLookup, IMvxValueConverterRegistry
    {
        private readonly Dictionary<string, IMvxValueConverter> _converters = new Dictionary<string, IMvxValueConverter>();

        public IMvxValueConverter Find(string converterName)
        {
            return converterName != null && _converters.TryGetValue(converterName, out var converter) ? converter : null;
        }

        public void AddOrOverwrite(string name, IMvxValueConverter converter)
        {
            _converters[name] = converter;
        }

        public void Fill(IEnumerable<Assembly> assemblies)
        {
            foreach (var type in assemblies.Distinct().SelectMany(MvxBindingReflection.SafeTypes))
            {
                if (type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters
                    && typeof(IMvxValueConverter).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
                {
                    AddOrOverwrite(NameOf(type), (IMvxValueConverter)Activator.CreateInstance(type));
                }
            }
        }

        private static string NameOf(Type type)
        {
            foreach (var suffix in new[] { "ValueConverter", "Converter" })
            {
                if (type.Name.EndsWith(suffix, StringComparison.Ordinal) && type.Name.Length > suffix.Length)
                {
                    return type.Name.Substring(0, type.Name.Length - suffix.Length);
                }
            }
            return type.Name;
        }
    }
}

namespace MvvmCross.Binding.Bindings.Target
{
    public class MvxTargetChangedEventArgs : EventArgs
    {
        public MvxTargetChangedEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    public interface IMvxTargetBinding : IDisposable
    {
        Type TargetType { get; }

        MvxBindingMode DefaultMode { get; }

        event EventHandler<MvxTargetChangedEventArgs> ValueChanged;

        void SetValue(object value);

        /// <summary>
        /// Starts listening to the view, for bindings that carry its changes back to the source.
        /// </summary>
        void SubscribeToEvents();
    }

    public abstract class MvxTargetBinding : IMvxTargetBinding
    {
        protected MvxTargetBinding(object target)
        {
            Target = target;
        }

        public object Target { get; private set; }

        public abstract Type TargetType { get; }

        public virtual MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        public event EventHandler<MvxTargetChangedEventArgs> ValueChanged;

        public abstract void SetValue(object value);

        public virtual void SubscribeToEvents()
        {
        }

        protected void FireValueChanged(object newValue)
        {
            ValueChanged?.Invoke(this, new MvxTargetChangedEventArgs(newValue));
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool isDisposing)
        {
            Target = null;
        }
    }

    /// <summary>
    /// A public property of the target that has no binding of its own (ItemsSource, ItemClick, RefreshCommand ...).
    /// </summary>
    public class MvxPropertyInfoTargetBinding : MvxTargetBinding
    {
        private readonly PropertyInfo _property;

        public MvxPropertyInfoTargetBinding(object target, PropertyInfo property)
            : base(target)
        {
            _property = property;
        }

        public override Type TargetType => _property.PropertyType;

        public override void SetValue(object value)
        {
            if (Target != null)
            {
                _property.SetValue(Target, MvxBindingReflection.ConvertTo(value, _property.PropertyType));
            }
        }
    }
}

namespace MvvmCross.Binding.Bindings.Target.Construction
{
    public interface IMvxTargetBindingFactoryRegistry
    {
        void RegisterCustomBindingFactory<TView>(string customName, Func<TView, IMvxTargetBinding> creator)
            where TView : class;

        bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding);
    }

    /// <summary>
    /// Bindings by name; for a target, the one registered for its most derived type wins. A name registered for none
    /// of its types binds the target's public property of that name.
    /// </summary>
    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        private readonly Dictionary<(Type, string), Func<object, IMvxTargetBinding>> _factories = new Dictionary<(Type, string), Func<object, IMvxTargetBinding>>();

        public void RegisterCustomBindingFactory<TView>(string customName, Func<TView, IMvxTargetBinding> creator)
            where TView : class
        {
            _factories[(typeof(TView), customName)] = target => creator((TView)target);
        }

        public bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding)
        {
            binding = null;
            for (var type = target?.GetType(); type != null; type = type.BaseType)
            {
                if (_factories.TryGetValue((type, targetName), out var factory))
                {
                    binding = factory(target);
                    return binding != null;
                }
            }
            var property = target == null ? null : MvxBindingReflection.FindProperty(target.GetType(), targetName);
            if (property != null && property.CanWrite)
            {
                binding = new MvxPropertyInfoTargetBinding(target, property);
            }
            return binding != null;
        }
    }
}

namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContext
    {
        object DataContext { get; set; }

        event EventHandler DataContextChanged;

        void RegisterBinding(object target, IMvxUpdateableBinding binding);

        /// <summary>
        /// Disposes every binding made for the views of this context (when the views are destroyed).
        /// </summary>
        void ClearAllBindings();
    }

    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }

    /// <summary>
    /// A new data context is handed to every binding made in this context.
    /// </summary>
    public class MvxBindingContext : IMvxBindingContext
    {
        private readonly object _lock = new object();
        private readonly List<(object Target, IMvxUpdateableBinding Binding)> _bindings = new List<(object, IMvxUpdateableBinding)>();
        private object _dataContext;

        public MvxBindingContext(object dataContext = null)
        {
            _dataContext = dataContext;
        }

        public event EventHandler DataContextChanged;

        public object DataContext
        {
            get => _dataContext;
            set
            {
                if (ReferenceEquals(_dataContext, value))
                {
                    return;
                }
                _dataContext = value;
                foreach (var entry in Bindings())
                {
                    entry.Binding.DataContext = value;
                }
                DataContextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void RegisterBinding(object target, IMvxUpdateableBinding binding)
        {
            lock (_lock)
            {
                _bindings.Add((target, binding));
            }
        }

        public void ClearAllBindings()
        {
            foreach (var entry in Bindings())
            {
                entry.Binding.Dispose();
            }
            lock (_lock)
            {
                _bindings.Clear();
            }
        }

        private List<(object Target, IMvxUpdateableBinding Binding)> Bindings()
        {
            lock (_lock)
            {
                return _bindings.ToList();
            }
        }
    }
}
