// Stands in for MvvmCross 3 (Cirrious.*): a minimal replacement written for this project.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Cirrious.CrossCore
{
    /// <summary>
    /// The app-wide IoC container: singletons (given or made on first use) and types made anew on
    /// each Resolve, their constructor parameters filled from the container.
    /// </summary>
    public static class Mvx
    {
        private static readonly object Lock = new object();
        private static readonly Dictionary<Type, Func<object>> Resolvers = new Dictionary<Type, Func<object>>();

        public static void RegisterSingleton<TInterface>(TInterface instance)
            where TInterface : class
        {
            Register(typeof(TInterface), () => instance);
        }

        /// <summary>
        /// The constructor runs on the first Resolve; every Resolve after that gets the same instance.
        /// </summary>
        public static void RegisterSingleton<TInterface>(Func<TInterface> constructor)
            where TInterface : class
        {
            RegisterSingleton(typeof(TInterface), () => constructor());
        }

        public static void RegisterType<TInterface, TType>()
            where TInterface : class
            where TType : class, TInterface
        {
            Register(typeof(TInterface), () => IocConstruct(typeof(TType)));
        }

        public static bool CanResolve<T>()
            where T : class
        {
            lock (Lock)
            {
                return Resolvers.ContainsKey(typeof(T));
            }
        }

        public static T Resolve<T>()
            where T : class
        {
            return (T)Resolve(typeof(T));
        }

        public static T IocConstruct<T>()
            where T : class
        {
            return (T)IocConstruct(typeof(T));
        }

        /// <summary>
        /// Calls the public constructor with the most parameters, each resolved from the container.
        /// </summary>
        public static object IocConstruct(Type type)
        {
            var constructor = type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault();
            if (constructor == null)
            {
                throw new InvalidOperationException("No public constructor on " + type.FullName);
            }

            var arguments = constructor.GetParameters()
                .Select(p => Resolve(p.ParameterType))
                .ToArray();
            return constructor.Invoke(arguments);
        }

        internal static void RegisterSingleton(Type type, Func<object> constructor)
        {
            var lazy = new Lazy<object>(constructor);
            Register(type, () => lazy.Value);
        }

        private static void Register(Type type, Func<object> resolver)
        {
            lock (Lock)
            {
                Resolvers[type] = resolver;
            }
        }

        private static object Resolve(Type type)
        {
            Func<object> resolver;
            lock (Lock)
            {
                if (!Resolvers.TryGetValue(type, out resolver))
                {
                    throw new InvalidOperationException("Nothing registered for " + type.FullName);
                }
            }

            // Called outside the lock, so a constructor may resolve its own dependencies from
            // other threads too.
            return resolver();
        }
    }
}
