// Stand-in for MvvmCross 7 (MvvmCross.IoC): a small container with per-resolve types, singletons and constructor injection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.IoC
{
    public class MvxIoCContainer : IMvxIoCProvider
    {
        private readonly object _lock = new object();
        private readonly Dictionary<Type, Func<object>> _factories = new Dictionary<Type, Func<object>>();

        #region Registration

        public void RegisterType<TInterface, TType>()
            where TInterface : class
            where TType : class, TInterface
        {
            SetFactory(typeof(TInterface), () => IoCConstruct(typeof(TType)));
        }

        public void RegisterType<TInterface>(Func<TInterface> constructor)
            where TInterface : class
        {
            SetFactory(typeof(TInterface), constructor);
        }

        public void RegisterSingleton<TInterface>(TInterface instance)
            where TInterface : class
        {
            if (instance == null)
                throw new ArgumentNullException(nameof(instance));
            SetFactory(typeof(TInterface), () => instance);
        }

        public void RegisterSingleton<TInterface>(Func<TInterface> constructor)
            where TInterface : class
        {
            SetFactory(typeof(TInterface), new SingletonEntry(typeof(TInterface), constructor).Get);
        }

        public void LazyConstructAndRegisterSingleton<TInterface, TType>()
            where TInterface : class
            where TType : class, TInterface
        {
            SetFactory(typeof(TInterface), new SingletonEntry(typeof(TInterface), () => IoCConstruct(typeof(TType))).Get);
        }

        private void SetFactory(Type type, Func<object> factory)
        {
            if (factory == null)
                throw new ArgumentNullException(nameof(factory));
            lock (_lock)
            {
                _factories[type] = factory;
            }
        }

        #endregion

        #region Resolution

        public T Resolve<T>()
            where T : class
        {
            return (T)Resolve(typeof(T));
        }

        public object Resolve(Type type)
        {
            var factory = FindFactory(type);
            if (factory == null)
                throw new MvxIoCResolveException($"Nothing is registered for {type.FullName} in the IoC container.");
            return factory();
        }

        public bool TryResolve<T>(out T resolved)
            where T : class
        {
            var found = TryResolve(typeof(T), out var value);
            resolved = value as T;
            return found;
        }

        public bool TryResolve(Type type, out object resolved)
        {
            var factory = FindFactory(type);
            resolved = factory?.Invoke();
            return factory != null;
        }

        public bool CanResolve(Type type)
        {
            return FindFactory(type) != null;
        }

        public T IoCConstruct<T>()
            where T : class
        {
            return (T)IoCConstruct(typeof(T));
        }

        /// <summary>
        /// Builds the type with its public constructor that takes the most parameters which can all be resolved.
        /// </summary>
        public object IoCConstruct(Type type)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));
            if (type.IsAbstract || type.IsInterface)
                throw new MvxIoCResolveException($"{type.FullName} is abstract and cannot be constructed.");

            // An optional parameter whose type is not registered rules its constructor out here;
            // MvvmCross instead passes that parameter's default value.
            var constructor = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => CanResolve(p.ParameterType)));
            if (constructor == null)
                throw new MvxIoCResolveException($"{type.FullName} has no public constructor whose parameters can all be resolved.");

            var arguments = constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
            try
            {
                return constructor.Invoke(arguments);
            }
            catch (TargetInvocationException e)
            {
                throw new MvxIoCResolveException($"The constructor of {type.FullName} failed: {e.InnerException?.Message}", e.InnerException);
            }
        }

        private Func<object> FindFactory(Type type)
        {
            lock (_lock)
            {
                return _factories.TryGetValue(type, out var factory) ? factory : null;
            }
        }

        #endregion

        /// <summary>
        /// Builds its instance on the first resolve, once, even when several threads ask at the same time.
        /// </summary>
        private sealed class SingletonEntry
        {
            private readonly object _lock = new object();
            private readonly Type _type;
            private readonly Func<object> _constructor;
            private object _instance;
            private bool _building;

            public SingletonEntry(Type type, Func<object> constructor)
            {
                _type = type;
                _constructor = constructor ?? throw new ArgumentNullException(nameof(constructor));
            }

            public object Get()
            {
                lock (_lock)
                {
                    if (_instance != null)
                        return _instance;
                    if (_building)
                        throw new MvxIoCResolveException($"Circular dependency while building the singleton {_type.FullName}.");
                    _building = true;
                    try
                    {
                        _instance = _constructor() ?? throw new MvxIoCResolveException($"The constructor of the singleton {_type.FullName} returned null.");
                    }
                    finally
                    {
                        _building = false;
                    }
                    return _instance;
                }
            }
        }
    }
}
