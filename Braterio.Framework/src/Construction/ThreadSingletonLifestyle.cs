/*
 * Caches one instance per key per thread. The first Current call for a key on a thread builds the
 * instance and returns a disposable wrapper; later calls on that thread get non-disposable
 * wrappers. Disposing that first wrapper removes the key and disposes the instance if it is
 * IDisposable, so the next call builds a new one.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Braterio.Framework.Construction
{
    public class ThreadSingletonLifestyle<TKey, T> : Lifestyle<TKey, T> where T : class
    {
        /// <summary>
        /// Static, so every ThreadSingletonLifestyle&lt;TKey, T&gt; object, including those made by
        /// Reset, sees the same per-thread dictionaries.
        /// </summary>
        private static readonly ThreadLocal<Dictionary<TKey, T>> Singletons = new ThreadLocal<Dictionary<TKey, T>>(() => new Dictionary<TKey, T>());

        public ThreadSingletonLifestyle(FuncForKey<TKey> funcForKey) : base(funcForKey)
        { }

        public ThreadSingletonLifestyle(FuncForKey<TKey> funcForKey, FuncForNew<TKey, T> funcForNew) : base(funcForKey, funcForNew)
        { }

        public override ILifestyle<TKey, T> Reset()
        {
            return new ThreadSingletonLifestyle<TKey, T>(FuncForKey, FuncForNew);
        }

        protected override ILifestyled<TKey, T> Create(TKey key, FuncForNew<TKey, T> funcForNew)
        {
            // No lock is needed, because each thread gets its own dictionary.
            var singletons = Singletons.Value;

            T singleton;
            
            if (singletons.TryGetValue(key, out singleton))
                return new NonDisposableLifestyled<TKey, T>(key, singleton, this);

            singleton = funcForNew(key);
            
            singletons.Add(key, singleton);
            
            return new DisposableLifestyled<TKey, T>(key, singleton, this);
        }

        public override void Dispose(ILifestyled<TKey, T> lifestyled)
        {
            var key = lifestyled.Key;

            var singletons = Singletons.Value;

            T singleton;
            
            // Looks in the calling thread's dictionary, so disposing from another thread, or
            // disposing twice, finds no key and throws.
            if (!singletons.TryGetValue(key, out singleton))
                throw new InvalidOperationException(string.Format("No thread singleton found with key '{0}'.", key));

            singletons.Remove(key);

            var disposable = singleton as IDisposable;

            if (disposable != null)
                disposable.Dispose();
        }
    }
}
