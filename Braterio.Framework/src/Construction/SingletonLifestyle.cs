/*
 * Caches one instance per key inside this lifestyle object: the first Current call for a key
 * builds it, and later calls return the cached one. Neither the returned wrappers nor Dispose
 * release anything.
 */
using System.Collections.Generic;

namespace Braterio.Framework.Construction
{
    public class SingletonLifestyle<TKey, T> : Lifestyle<TKey, T> where T : class
    {
        private readonly Dictionary<TKey, T> _singletons;


	    public SingletonLifestyle(FuncForKey<TKey> funcForKey) : base(funcForKey)
        {
		    _singletons  = new Dictionary<TKey, T>();
        }

        public SingletonLifestyle(FuncForKey<TKey> funcForKey, FuncForNew<TKey, T> funcForNew) : base(funcForKey, funcForNew)
        {
            _singletons = new Dictionary<TKey, T>();
        }

        public override ILifestyle<TKey, T> Reset()
        {
            // The copy starts with an empty dictionary, so earlier singletons drop out of it
            // without being disposed.
            return new SingletonLifestyle<TKey, T>(FuncForKey, FuncForNew);
        }

        protected override ILifestyled<TKey, T> Create(TKey key, FuncForNew<TKey, T> funcForNew)
        {
            // Creation runs inside the lock, so concurrent first calls for one key build a single
            // instance; if creation throws, nothing is stored.
            lock (_singletons)
            {
                T singleton;

                if (_singletons.TryGetValue(key, out singleton))
                    return new NonDisposableLifestyled<TKey, T>(key, singleton, this);

                singleton = funcForNew(key);

                _singletons.Add(key, singleton);

                return new NonDisposableLifestyled<TKey, T>(key, singleton, this);
            }
        }

        public override void Dispose(ILifestyled<TKey, T> lifestyled)
        {}
    }
}
