/*
 * Stand-in of MvvmCross written for this project: a small IoC container. It holds singletons
 * (given, or built lazily on first resolve), and constructs any class by constructor injection: the public constructor with the most parameters that the
 * container can all resolve is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        bool CanResolve(Type type);
        object Resolve(Type type);
        T Resolve<T>() where T : class;
        void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class;
        void RegisterSingleton<TInterface>(Func<TInterface> factory) where TInterface : class;
        object IoCConstruct(Type type);
    }

    public class MvxIoCProvider : IMvxIoCProvider
    {
        readonly object _lock = new object();
        // Each registration answers a resolve: a singleton's factory runs once, a type's on every resolve.
        readonly Dictionary<Type, Func<object>> _resolvers = new Dictionary<Type, Func<object>>();

        public bool CanResolve(Type type)
        {
            lock (_lock)
                return _resolvers.ContainsKey(type);
        }

        public object Resolve(Type type)
        {
            Func<object> resolver;
            lock (_lock)
            {
                if (!_resolvers.TryGetValue(type, out resolver))
                    throw new InvalidOperationException("Nothing is registered for " + type.FullName);
            }
            return resolver();
        }

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

        public void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class
            => Register(typeof(TInterface), () => instance);

        public void RegisterSingleton<TInterface>(Func<TInterface> factory) where TInterface : class
            => Register(typeof(TInterface), Once(() => factory()));

        /// <summary>
        /// Builds the type through the public constructor with the most parameters that are all
        /// registered here, resolving each argument.
        /// </summary>
        public object IoCConstruct(Type type)
        {
            var constructors = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length);
            foreach (var constructor in constructors)
            {
                var parameters = constructor.GetParameters();
                if (parameters.All(p => CanResolve(p.ParameterType)))
                    return constructor.Invoke(parameters.Select(p => Resolve(p.ParameterType)).ToArray());
            }
            throw new InvalidOperationException("No constructor of " + type.FullName + " has only registered parameters");
        }

        void Register(Type type, Func<object> resolver)
        {
            lock (_lock)
                _resolvers[type] = resolver;
        }

        Func<object> Once(Func<object> factory)
        {
            var made = new Lazy<object>(factory);
            return () => made.Value;
        }
    }
}
